/*
 * Abstract base for items drawn from the LongSpear model. The constructor stores two texture
 * slots. Initialize builds a handle mesh and a head mesh from the model, shifts each half a unit
 * down, offsets their texture coordinates to the stored slots, and merges both into
 * m_standaloneBlockMesh. GenerateTerrainVertices emits nothing, so the block appears only through
 * DrawBlock, which draws the merged mesh at twice the requested size.
 */
using Engine;
using Engine.Graphics;
using GameEntitySystem;
using TemplatesDatabase;

namespace Game
{
    public abstract class LongSpearBlock : Block
    {
        public int m_handleTextureSlot;

        public int m_headTextureSlot;

        public BlockMesh m_standaloneBlockMesh = new BlockMesh();

        public LongSpearBlock(int handleTextureSlot, int headTextureSlot)
        {
            m_handleTextureSlot = handleTextureSlot;
            m_headTextureSlot = headTextureSlot;
        }

        public override void Initialize()
        {
            Model model = ContentManager.Get<Model>("Models/LongSpear");
            Matrix handleBoneTransform = BlockMesh.GetBoneAbsoluteTransform(model.FindMesh("Handle", required: true).ParentBone);
            Matrix headBoneTransform = BlockMesh.GetBoneAbsoluteTransform(model.FindMesh("Head", required: true).ParentBone);
            BlockMesh handleMesh = new BlockMesh();
            handleMesh.AppendModelMeshPart(model.FindMesh("Handle", required: true).MeshParts[0], handleBoneTransform * Matrix.CreateTranslation(0f, -0.5f, 0f), makeEmissive: false, flipWindingOrder: false, doubleSided: false, makeFirstTwoVerticesUnique: false, Color.White);
            // A slot indexes a grid 16 cells wide, with the row found by integer division before
            // the float division. For example, slot 47 gives a u offset of 47 % 16 / 16 = 0.9375
            // and a v offset of (47 / 16) / 16 = 2 / 16 = 0.125.
            handleMesh.TransformTextureCoordinates(Matrix.CreateTranslation(m_handleTextureSlot % 16 / 16f, m_handleTextureSlot / 16 / 16f, 0f));
            BlockMesh headMesh = new BlockMesh();
            headMesh.AppendModelMeshPart(model.FindMesh("Head", required: true).MeshParts[0], headBoneTransform * Matrix.CreateTranslation(0f, -0.5f, 0f), makeEmissive: false, flipWindingOrder: false, doubleSided: false, makeFirstTwoVerticesUnique: false, Color.White);
            headMesh.TransformTextureCoordinates(Matrix.CreateTranslation(m_headTextureSlot % 16 / 16f, m_headTextureSlot / 16 / 16f, 0f));
            // Handle is appended before head. Each Initialize call appends both parts again, so it
            // should run once per instance.
            m_standaloneBlockMesh.AppendBlockMesh(handleMesh);
            m_standaloneBlockMesh.AppendBlockMesh(headMesh);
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
