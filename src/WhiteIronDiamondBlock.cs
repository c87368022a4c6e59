/*
 * Renders block 314 as a standalone mesh from the WhiteIronDiamond model. Initialize copies that
 * model's WhiteIronDiamond mesh part into m_standaloneBlockMesh, GenerateTerrainVertices emits
 * nothing, and DrawBlock draws only that mesh at twice the requested size. The constructor at the
 * end creates the mesh empty, so drawing relies on Initialize having run first.
 */
using Engine;
using Engine.Graphics;
using System;

namespace Game
{
    public class WhiteIronDiamondBlock : Block
    {
        public new const int Index = 314;

        public BlockMesh m_standaloneBlockMesh;

        public override void Initialize()
        {
            Model model = ContentManager.Get<Model>("Models/WhiteIronDiamond");
            Matrix boneTransform = BlockMesh.GetBoneAbsoluteTransform(model.FindMesh("WhiteIronDiamond", required: true).ParentBone);
            // A zero translation leaves the bone transform unchanged. Every call appends the
            // geometry again, so Initialize should run once per instance.
            m_standaloneBlockMesh.AppendModelMeshPart(model.FindMesh("WhiteIronDiamond", required: true).MeshParts[0], boneTransform * Matrix.CreateTranslation(0f, 0f, 0f), makeEmissive: false, flipWindingOrder: false, doubleSided: false, makeFirstTwoVerticesUnique: false, Color.White);
            base.Initialize();
        }

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometry geometry, int value, int x, int y, int z)
        {
        }

        public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size, ref Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
            BlocksManager.DrawMeshBlock(primitivesRenderer, m_standaloneBlockMesh, color, 2f * size, ref matrix, environmentData);
        }

        public WhiteIronDiamondBlock()
        {
            m_standaloneBlockMesh = new BlockMesh();
        }
    }
}
