// Stand-in for the game's API (the block types of namespace Game): only the members the mod and its
// host call.
using System.Collections.Generic;
using Engine;
using Engine.Graphics;

namespace Game
{
    public abstract class Block
    {
        public virtual void Initialize()
        {
        }

        public virtual void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometry geometry, int value, int x, int y, int z)
        {
        }

        public virtual void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size, ref Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
        }

        /// <summary>
        /// A block that does not say otherwise drops itself, once, with debris.
        /// </summary>
        public virtual void GetDropValues(SubsystemTerrain subsystemTerrain, int oldValue, int newValue, int toolLevel, List<BlockDropValue> dropValues, out bool showDebris)
        {
            dropValues.Add(new BlockDropValue { Value = oldValue, Count = 1 });
            showDebris = true;
        }
    }

    public abstract class CubeBlock : Block
    {
    }

    public abstract class FlatBlock : Block
    {
    }

    public class BlockColorsMap
    {
        public static readonly BlockColorsMap OakLeavesColorsMap = new BlockColorsMap();
    }

    public abstract class LeavesBlock : Block
    {
        public BlockColorsMap m_blockColorsMap;

        public LeavesBlock(BlockColorsMap blockColorsMap)
        {
            m_blockColorsMap = blockColorsMap;
        }
    }

    /// <summary>
    /// The tools' common part: the texture slots of the handle and the head.
    /// </summary>
    public abstract class ToolBlock : Block
    {
        public int m_handleTextureSlot;

        public int m_headTextureSlot;

        public ToolBlock(int handleTextureSlot, int headTextureSlot)
        {
            m_handleTextureSlot = handleTextureSlot;
            m_headTextureSlot = headTextureSlot;
        }
    }

    public abstract class AxeBlock : ToolBlock
    {
        public AxeBlock(int handleTextureSlot, int headTextureSlot) : base(handleTextureSlot, headTextureSlot)
        {
        }
    }

    public abstract class PickaxeBlock : ToolBlock
    {
        public PickaxeBlock(int handleTextureSlot, int headTextureSlot) : base(handleTextureSlot, headTextureSlot)
        {
        }
    }

    public abstract class ShovelBlock : ToolBlock
    {
        public ShovelBlock(int handleTextureSlot, int headTextureSlot) : base(handleTextureSlot, headTextureSlot)
        {
        }
    }

    public abstract class MacheteBlock : ToolBlock
    {
        public MacheteBlock(int handleTextureSlot, int headTextureSlot) : base(handleTextureSlot, headTextureSlot)
        {
        }
    }

    public abstract class SpearBlock : ToolBlock
    {
        public SpearBlock(int handleTextureSlot, int headTextureSlot) : base(handleTextureSlot, headTextureSlot)
        {
        }
    }

    public abstract class RakeBlock : ToolBlock
    {
        public RakeBlock(int handleTextureSlot, int headTextureSlot) : base(handleTextureSlot, headTextureSlot)
        {
        }
    }

    public abstract class HammerBlock : ToolBlock
    {
        public HammerBlock(int handleTextureSlot, int headTextureSlot) : base(handleTextureSlot, headTextureSlot)
        {
        }
    }

    /// <summary>
    /// A block value packs contents in bits 0 to 9, light in bits 10 to 13 and data from bit 14 on.
    /// </summary>
    public static class Terrain
    {
        public static int MakeBlockValue(int contents, int light, int data)
        {
            return (contents & 1023) | ((light & 15) << 10) | (data << 14);
        }

        public static int ExtractContents(int value)
        {
            return value & 1023;
        }

        public static int ExtractData(int value)
        {
            return (value >> 14) & 0x3FFFF;
        }
    }

    public static class WoodBlock
    {
        /// <summary>
        /// The cut face takes the three lowest bits of data; the rest of data is kept.
        /// </summary>
        public static int SetCutFace(int data, int cutFace)
        {
            return (data & ~7) | (cutFace & 7);
        }
    }

    public struct BlockDropValue
    {
        public int Value;

        public int Count;
    }

    public class SubsystemTerrain
    {
    }

    public class BlockGeometryGenerator
    {
    }

    public class TerrainGeometry
    {
    }

    public class DrawBlockEnvironmentData
    {
    }
}
