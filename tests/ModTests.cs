/*
 * Checks what Host loads from the "Mod" assembly: that the block table matches the assembly's
 * block classes, and that crates and leaves drop what is expected. It also checks that a collision
 * with the cyan diamond block restores a player, and that model and tool blocks hold meshes
 * matching their OBJ models. Drops go through the Break helper, which also checks the shape every
 * drop must have. Mesh checks turn both sides into strings with Describe, so vertices compare in
 * order and rounded to four decimals. xUnit makes a new instance for each test, so every test gets
 * its own freshly loaded Host.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Engine;
using Engine.Graphics;
using Xunit;
using static System.FormattableString;

namespace Game
{
    /// <summary>
    /// One test a job of the mod (see the jobs list), each loading the mod through Host as the
    /// example program does.
    /// </summary>
    public class ModTests
    {
        public Host m_host = new Host();

        [Fact]
        public void EveryBlockTakesItsIndexAndMeshBlocksHoldTheirMesh()
        {
            Type[] blockTypes = Assembly.Load("Mod").GetTypes().Where(t => !t.IsAbstract && typeof(Block).IsAssignableFrom(t)).ToArray();
            // Seventy-one concrete block classes are expected, and the filled slots must number
            // the same. Together with the per-type check below, this means no two classes share an
            // Index, since a shared Index would overwrite a slot and lower the count.
            Assert.Equal(71, blockTypes.Length);
            Assert.Equal(blockTypes.Length, m_host.m_blocks.Count(b => b != null));
            foreach (Type type in blockTypes)
            {
                // Each class must sit at the slot named by its own static Index field.
                Assert.IsType(type, m_host.m_blocks[(int)type.GetField("Index").GetValue(null)]);
            }
            int[] meshBlocks = { 280, 281, 299, 314, 315, 282, 230, 263, 264, 283, 284, 306, 311, 322 };
            foreach (int index in meshBlocks)
            {
                // Each listed block must have a public m_standaloneBlockMesh that holds at least
                // one index after Host has initialized every block.
                BlockMesh blockMesh = (BlockMesh)m_host.m_blocks[index].GetType().GetField("m_standaloneBlockMesh").GetValue(m_host.m_blocks[index]);
                Assert.NotEmpty(blockMesh.Indices);
            }
        }

        [Fact]
        public void ToolCratesDropOneToolOfTheirOwnMaterial()
        {
            Dictionary<int, int[]> tools = new Dictionary<int, int[]>
            {
                { MagmaToolsBlock.Index, new[] { 266, 267, 268, 269, 270, 261, 283 } },
                { WaterToolsBlock.Index, new[] { 271, 272, 273, 274, 275, 262, 284 } },
                { RedCopperToolsBlock.Index, new[] { 300, 301, 302, 303, 304, 305, 306 } },
                { WhiteIronToolsBlock.Index, new[] { 307, 308, 309, 310, 311, 312, 313 } },
                { CyanDiamondToolsBlock.Index, new[] { 316, 317, 318, 319, 320, 321, 322 } },
            };
            foreach (KeyValuePair<int, int[]> crate in tools)
            {
                // Each crate is broken 300 times. Every drop must be one of its seven tools, and
                // the distinct drops must be all seven, so each tool has to appear at least once.
                List<int> dropped = Break(crate.Key, 300);
                Assert.All(dropped, contents => Assert.Contains(contents, crate.Value));
                Assert.Equal(crate.Value.OrderBy(i => i), dropped.Distinct().OrderBy(i => i));
            }
        }

        [Fact]
        public void OakLeavesDropAnAppleOnOneRollInTen()
        {
            List<int> dropped = Break(OakLeavesBlock.Index, 1000);
            Assert.All(dropped, contents => Assert.Contains(contents, new[] { AppleBlock.Index, OakLeavesBlock.Index }));
            int apples = dropped.Count(contents => contents == AppleBlock.Index);
            // The apples must number at least one and fewer than the leaves. With 1000 drops, 100
            // apples and 900 leaves pass, while 500 of each fail.
            Assert.InRange(apples, 1, dropped.Count - apples - 1);
        }

        [Fact]
        public void TouchingCyanDiamondBlockRestoresPlayersOnly()
        {
            // Console output is captured so the test can see what ComponentGui.DisplaySmallMessage
            // writes; the finally block restores the real writer even when an assertion fails.
            TextWriter console = Console.Out;
            StringWriter shown = new StringWriter();
            Console.SetOut(shown);
            try
            {
                // A body without player components must take the collision without writing
                // anything.
                Touch(Program.MakeBody("creature"));
                Assert.Equal("", shown.ToString());
                foreach (bool withGui in new[] { true, false })
                {
                    // A "player" body has a ComponentGui and a "nogui" body does not. Both start
                    // hurt and sick, with wetness 0.9, temperature 3 and one satiation entry from
                    // MakeBody.
                    ComponentPlayer player = Program.MakeBody(withGui ? "player" : "nogui").Entity.FindComponent<ComponentPlayer>();
                    float health = player.ComponentHealth.Health;
                    Touch(player.Entity.FindComponent<ComponentBody>());
                    // Health must rise by 0.1, from 0.2 to 0.3, compared to four decimal places to
                    // allow for float rounding.
                    Assert.Equal(health + 0.1f, player.ComponentHealth.Health, 4);
                    Assert.Equal(0f, player.ComponentSickness.m_sicknessDuration);
                    Assert.Equal(0f, player.ComponentFlu.m_fluDuration);
                    ComponentVitalStats vitalStats = player.ComponentVitalStats;
                    // Food and stamina must be full, wetness cleared and temperature 13, in that
                    // order.
                    Assert.Equal(new[] { 1f, 1f, 0f, 13f }, new[] { vitalStats.Food, vitalStats.Stamina, vitalStats.Wetness, vitalStats.Temperature });
                    Assert.Empty(vitalStats.m_satiation);
                    // Only the body with a ComponentGui may print the message. The writer is
                    // cleared after each round so that the next round sees only its own output.
                    Assert.Equal(withGui ? "Ohhhhhhh~" + Environment.NewLine : "", shown.ToString());
                    shown.GetStringBuilder().Clear();
                }
            }
            finally
            {
                Console.SetOut(console);
            }
        }

        [Fact]
        public void ModelBlocksDrawTheirModelAtTwiceTheSize()
        {
            Dictionary<int, string> models = new Dictionary<int, string>
            {
                { WaterBallBlock.Index, "WaterBall" },
                { MagmaBallBlock.Index, "MagmaBall" },
                { RedCopperDiamondBlock.Index, "RedCopperDiamond" },
                { WhiteIronDiamondBlock.Index, "WhiteIronDiamond" },
                { CyanDiamondBallBlock.Index, "DiamondBall" },
            };
            foreach (KeyValuePair<int, string> model in models)
            {
                PrimitivesRenderer3D primitivesRenderer = new PrimitivesRenderer3D();
                Matrix matrix = Matrix.Identity;
                m_host.m_blocks[model.Key].DrawBlock(primitivesRenderer, Terrain.MakeBlockValue(model.Key, 0, 0), Color.White, 1.5f, ref matrix, new DrawBlockEnvironmentData());
                // Drawing at size 1.5 with an identity matrix only scales positions, so expecting
                // the model's vertices times 3 means the block's mesh holds the model at twice its
                // size: a model corner at x 0.25 must be drawn at 0.75. Texture coordinates must
                // pass through unchanged.
                IEnumerable<string> expected = Triangles(ModelPart("Models/" + model.Value, model.Value)).Select(v => Describe(v.Position, 3f, v.TextureCoordinates, 0f, 0f));
                Assert.Equal(expected, primitivesRenderer.m_triangleVertices.Select(v => Describe(v.Position, 1f, v.TextureCoordinates, 0f, 0f)));
            }
        }

        [Fact]
        public void TwoPartToolsAreTheHandleThenTheHeadEachInItsSlot()
        {
            // The block at StoneLongSpearBlock.Index must be a LongSpearBlock, or the cast throws.
            LongSpearBlock spear = (LongSpearBlock)m_host.m_blocks[StoneLongSpearBlock.Index];
            AssertHandleThenHead("Models/LongSpear", spear.m_handleTextureSlot, spear.m_headTextureSlot, spear.m_standaloneBlockMesh);
            // The hammer slot holds a StoneAxesBlock, and its two slots must differ so that the
            // handle and head offsets can be told apart.
            StoneAxesBlock hammer = (StoneAxesBlock)m_host.m_blocks[DiamondHammerBlock.Index];
            Assert.NotEqual(hammer.m_handleTextureSlot, hammer.m_headTextureSlot);
            AssertHandleThenHead("Models/StoneAxe", hammer.m_handleTextureSlot, hammer.m_headTextureSlot, hammer.m_standaloneBlockMesh);
        }

        private static void AssertHandleThenHead(string modelName, int handleTextureSlot, int headTextureSlot, BlockMesh blockMesh)
        {
            List<string> expected = new List<string>();
            foreach (KeyValuePair<string, int> part in new Dictionary<string, int> { { "Handle", handleTextureSlot }, { "Head", headTextureSlot } })
            {
                // Expected vertices for each listed part are lowered 0.5 in y and have their
                // texture coordinates moved to the part's slot in a 16 by 16 grid. Slot 37 is
                // column 5 and row 2, so u grows by 0.3125 and v by 0.125.
                expected.AddRange(Triangles(ModelPart(modelName, part.Key)).Select(v => Describe(new Vector3(v.Position.X, v.Position.Y - 0.5f, v.Position.Z), 1f, v.TextureCoordinates, part.Value % 16 / 16f, part.Value / 16 / 16f)));
            }
            // The mesh's triangles, walked through its indices, must match the expected list in
            // order, with no further offset.
            Assert.Equal(expected, blockMesh.Indices.Select(i => Describe(blockMesh.Vertices[i].Position, 1f, blockMesh.Vertices[i].TextureCoordinates, 0f, 0f)));
        }

        /// <summary>
        /// Breaks the block, with data 9 (cut face 1 and one bit above it), and checks that each
        /// break drops one item with debris, carrying that data with cut face 4; returns the
        /// dropped indices.
        /// </summary>
        private List<int> Break(int index, int times)
        {
            // Data 9 is binary 1001: cut face 1 in the three low bits plus bit 3. SetCutFace(9, 4)
            // keeps bit 3 and writes 4, giving 12, so each drop must carry data 12.
            int data = 9;
            List<int> dropped = new List<int>();
            for (int i = 0; i < times; i++)
            {
                List<BlockDropValue> dropValues = new List<BlockDropValue>();
                // Breaks use new value 0 and tool level 0. Each break must drop a single item,
                // with debris shown.
                m_host.m_blocks[index].GetDropValues(new SubsystemTerrain(), Terrain.MakeBlockValue(index, 0, data), 0, 0, dropValues, out bool showDebris);
                Assert.True(showDebris);
                BlockDropValue dropValue = Assert.Single(dropValues);
                Assert.Equal(1, dropValue.Count);
                Assert.Equal(WoodBlock.SetCutFace(data, 4), Terrain.ExtractData(dropValue.Value));
                dropped.Add(Terrain.ExtractContents(dropValue.Value));
            }
            return dropped;
        }

        private void Touch(ComponentBody componentBody)
        {
            // Collides with a cyan diamond block value, with light and data 0, at velocity 1,
            // through the same Host path as the example's touch command.
            m_host.Collide(Terrain.MakeBlockValue(CyanDiamondBlock.Index, 0, 0), new CellFace(), 1f, componentBody);
        }

        private static ModelMeshPart ModelPart(string modelName, string meshName)
        {
            // Loads NAME.obj beside the test binary. FindMesh with required set throws when the
            // mesh is missing, and part 0 is taken because each OBJ object is read as one part.
            return ContentManager.Get<Model>(modelName).FindMesh(meshName, required: true).MeshParts[0];
        }

        private static IEnumerable<Vertex> Triangles(ModelMeshPart meshPart)
        {
            // Expands indices into vertices, three per triangle, in the same order in which
            // DrawMeshBlock feeds the renderer, so both sides line up vertex by vertex.
            return meshPart.Indices.Select(i => meshPart.Vertices[i]);
        }

        private static string Describe(Vector3 position, float scale, Vector2 textureCoordinates, float du, float dv)
        {
            // Positions are scaled and texture coordinates offset before formatting to four
            // decimals with the invariant culture, so small float noise is rounded away before
            // strings are compared.
            return Invariant($"{position.X * scale:0.####} {position.Y * scale:0.####} {position.Z * scale:0.####} / {textureCoordinates.X + du:0.####} {textureCoordinates.Y + dv:0.####}");
        }
    }
}
