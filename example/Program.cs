/*
 * Turns the command line into one operation on the block table that Host fills from the "Mod"
 * assembly. The list command prints every filled index with its class and base class, while break,
 * draw and touch each act on one block chosen by index. Run checks the command and the index, then
 * hands off to Break, Draw or Touch, each of which prints what the block's drop, draw or collision
 * code produced. Touch builds a test body with MakeBody and prints its stats with PrintStats
 * before and after the collision. A FormatException anywhere under Run or in Host's constructor
 * ends in the usage line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Engine;
using Engine.Graphics;
using GameEntitySystem;
using static System.FormattableString;

namespace Game
{
    /// <summary>
    /// Loads the mod through Host and runs one command on one of its blocks.
    /// </summary>
    public static class Program
    {
        public const string Usage = "usage: list | break INDEX [COUNT] [DATA] | draw INDEX [SIZE] | touch INDEX player|nogui|creature";

        public static int Main(string[] args)
        {
            try
            {
                // The Host is built before Run sees any argument, so the assembly is loaded even
                // for a bad command; a FormatException from either side prints usage and exits
                // with 1.
                return Run(args, new Host());
            }
            catch (FormatException)
            {
                Console.WriteLine(Usage);
                return 1;
            }
        }

        public static int Run(string[] args, Host host)
        {
            // FirstOrDefault gives null when there are no arguments; null matches no command and
            // falls to the usage check below.
            string command = args.FirstOrDefault();
            if (command == "list")
            {
                for (int index = 0; index < host.m_blocks.Length; index++)
                {
                    Block listed = host.m_blocks[index];
                    if (listed != null)
                    {
                        Console.WriteLine($"{index} {listed.GetType().Name} {listed.GetType().BaseType.Name}");
                    }
                }
                return 0;
            }
            // Every command but list needs the block index in args[1]; a missing or unknown
            // command prints usage and returns 1.
            if (!new[] { "break", "draw", "touch" }.Contains(command) || args.Length < 2)
            {
                Console.WriteLine(Usage);
                return 1;
            }
            int blockIndex = int.Parse(args[1]);
            // The bounds check comes first because m_blocks has a fixed 1024 slots, so an index
            // such as -1 or 1024 is reported like an empty slot instead of throwing.
            Block block = blockIndex >= 0 && blockIndex < host.m_blocks.Length ? host.m_blocks[blockIndex] : null;
            if (block == null)
            {
                Console.WriteLine($"no block {blockIndex}");
                return 1;
            }
            if (command == "break")
            {
                // COUNT defaults to 1 and DATA to 0. The value packs the index with light 0 and
                // DATA shifted up 14 bits: index 5 with data 9 gives 5 + 9 × 16384 = 147461.
                int count = args.Length > 2 ? int.Parse(args[2]) : 1;
                int data = args.Length > 3 ? int.Parse(args[3]) : 0;
                Break(host, block, Terrain.MakeBlockValue(blockIndex, 0, data), count);
                return 0;
            }
            if (command == "draw")
            {
                // SIZE is parsed with the invariant culture, so "1.5" reads as one and a half
                // whatever the machine's locale.
                Draw(block, blockIndex, args.Length > 2 ? float.Parse(args[2], System.Globalization.CultureInfo.InvariantCulture) : 1f);
                return 0;
            }
            // A missing third argument passes null, which Touch rejects with the usage line.
            return Touch(host, blockIndex, args.Length > 2 ? args[2] : null);
        }

        public static void Break(Host host, Block block, int value, int count)
        {
            // Totals are kept by class name across all breaks, so drops of one block with
            // different data share an entry, and the summary prints in sorted name order.
            SortedDictionary<string, int> tally = new SortedDictionary<string, int>();
            for (int i = 1; i <= count; i++)
            {
                List<BlockDropValue> dropValues = new List<BlockDropValue>();
                // Each break gets a fresh list and terrain and uses new value 0 and tool level 0,
                // so the same block value is broken count times.
                block.GetDropValues(new SubsystemTerrain(), value, 0, 0, dropValues, out bool showDebris);
                List<string> drops = new List<string>();
                foreach (BlockDropValue dropValue in dropValues)
                {
                    int contents = Terrain.ExtractContents(dropValue.Value);
                    // ExtractContents masks to 0..1023, so the lookup stays inside the table; an
                    // empty slot is named unknown.
                    string name = host.m_blocks[contents]?.GetType().Name ?? "unknown";
                    drops.Add($"{contents} {name} data {Terrain.ExtractData(dropValue.Value)} count {dropValue.Count}");
                    tally[name] = (tally.TryGetValue(name, out int total) ? total : 0) + dropValue.Count;
                }
                Console.WriteLine($"break {i}: {(drops.Count > 0 ? string.Join(", ", drops) : "no drop")}; debris {(showDebris ? "shown" : "not shown")}");
            }
            Console.WriteLine("drops by class:");
            foreach (KeyValuePair<string, int> entry in tally)
            {
                Console.WriteLine($"  {entry.Key} {entry.Value}");
            }
        }

        public static void Draw(Block block, int blockIndex, float size)
        {
            PrimitivesRenderer3D primitivesRenderer = new PrimitivesRenderer3D();
            Matrix matrix = Matrix.Identity;
            block.DrawBlock(primitivesRenderer, Terrain.MakeBlockValue(blockIndex, 0, 0), Color.White, size, ref matrix, new DrawBlockEnvironmentData());
            List<Vertex> vertices = primitivesRenderer.m_triangleVertices;
            // The renderer keeps three vertices per triangle, so 12 collected vertices print as 4
            // triangles.
            Console.WriteLine($"{vertices.Count / 3} triangles drawn at size {Invariant($"{size}")}");
            // Range is only called on a non-empty list because Min and Max throw on an empty
            // sequence.
            if (vertices.Count > 0)
            {
                Console.WriteLine($"x {Range(vertices.Select(v => v.Position.X))}, y {Range(vertices.Select(v => v.Position.Y))}, z {Range(vertices.Select(v => v.Position.Z))}");
                Console.WriteLine($"u {Range(vertices.Select(v => v.TextureCoordinates.X))}, v {Range(vertices.Select(v => v.TextureCoordinates.Y))}");
            }
        }

        public static int Touch(Host host, int blockIndex, string kind)
        {
            if (!new[] { "player", "nogui", "creature" }.Contains(kind))
            {
                Console.WriteLine(Usage);
                return 1;
            }
            ComponentBody componentBody = MakeBody(kind);
            Entity entity = componentBody.Entity;
            PrintStats("before", entity);
            // Only behaviours whose HandledBlocks contain this index react, so a block with none
            // prints identical before and after lines.
            host.Collide(Terrain.MakeBlockValue(blockIndex, 0, 0), new CellFace(), 1f, componentBody);
            PrintStats("after", entity);
            return 0;
        }

        /// <summary>
        /// The body of a hurt player ("player"), the same without ComponentGui ("nogui"), or a
        /// creature with only a body ("creature").
        /// </summary>
        public static ComponentBody MakeBody(string kind)
        {
            // The body goes first in the list, and the entity constructor points every component's
            // Entity at the new entity; that is how callers reach the entity from the returned
            // body.
            ComponentBody componentBody = new ComponentBody();
            List<Component> components = new List<Component> { componentBody };
            if (kind != "creature")
            {
                components.Add(new ComponentPlayer());
                components.Add(new ComponentHealth { Health = 0.2f });
                components.Add(new ComponentSickness { m_sicknessDuration = 60f });
                // The satiation initializer adds one entry to the dictionary the field already
                // holds, so a fresh body starts with one satiation entry.
                components.Add(new ComponentVitalStats { Food = 0.1f, Stamina = 0.2f, Wetness = 0.9f, Temperature = 3f, m_satiation = { { 298, 0.5f } } });
                components.Add(new ComponentFlu { m_fluDuration = 120f });
            }
            if (kind == "player")
            {
                components.Add(new ComponentGui());
            }
            // The entity is not stored here; it stays reachable through each component's Entity
            // property.
            new Entity(components.ToArray());
            return componentBody;
        }

        public static void PrintStats(string when, Entity entity)
        {
            // A creature body has no ComponentPlayer, so it gets a single line instead of stats.
            ComponentPlayer componentPlayer = entity.FindComponent<ComponentPlayer>();
            if (componentPlayer == null)
            {
                Console.WriteLine($"{when}: a body with no player stats");
                return;
            }
            ComponentVitalStats vitalStats = componentPlayer.ComponentVitalStats;
            // The player's properties look up sibling components on the same entity, and Invariant
            // keeps a dot as the decimal separator in every locale.
            Console.WriteLine(Invariant($"{when}: health {componentPlayer.ComponentHealth.Health}, sickness {componentPlayer.ComponentSickness.m_sicknessDuration}, flu {componentPlayer.ComponentFlu.m_fluDuration}, food {vitalStats.Food}, stamina {vitalStats.Stamina}, wetness {vitalStats.Wetness}, temperature {vitalStats.Temperature}, satiation entries {vitalStats.m_satiation.Count}"));
        }

        public static string Range(IEnumerable<float> values)
        {
            // The 0.#### format rounds to at most four decimals and drops trailing zeros: 0.5
            // prints as 0.5, and one third prints as 0.3333.
            return Invariant($"{values.Min():0.####} to {values.Max():0.####}");
        }
    }
}
