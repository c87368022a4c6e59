/*
 * Renders block 281 as a standalone mesh taken from the MagmaBall model. Initialize copies the
 * MagmaBall mesh part into m_standaloneBlockMesh, GenerateTerrainVertices emits nothing, and
 * DrawBlock draws only that mesh at twice the requested size. The constructor creates the mesh
 * empty, so drawing depends on Initialize having run first.
 */
using Engine;
using Engine.Graphics;
using System;

namespace Game
{
    public class MagmaBallBlock : Block
    {
        public new const int Index = 281;

        public BlockMesh m_standaloneBlockMesh;

        public MagmaBallBlock()
        {
            m_standaloneBlockMesh = new BlockMesh();
        }

        public override void Initialize()
        {
            Model model = ContentManager.Get<Model>("Models/MagmaBall");
            Matrix boneTransform = BlockMesh.GetBoneAbsoluteTransform(model.FindMesh("MagmaBall", required: true).ParentBone);
            // Translating by zero keeps the bone transform as is. Every call appends the geometry
            // again, so Initialize should run only once per instance.
            m_standaloneBlockMesh.AppendModelMeshPart(model.FindMesh("MagmaBall", required: true).MeshParts[0], boneTransform * Matrix.CreateTranslation(0f, 0f, 0f), makeEmissive: false, flipWindingOrder: false, doubleSided: false, makeFirstTwoVerticesUnique: false, Color.White);
            base.Initialize();
        }

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometry geometry, int value, int x, int y, int z)
        {
        }

        public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size, ref Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
            BlocksManager.DrawMeshBlock(primitivesRenderer, m_standaloneBlockMesh, color, 2f * size, ref matrix, environmentData);
        }
    }
}
