/*
 * Cube block 292 that, when broken, drops one random magma tool instead of itself. GetDropValues
 * rolls the instance's Engine.Random and takes the broken block's data. It applies
 * WoodBlock.SetCutFace with 4 to that data, then adds one item of the chosen tool index with light
 * 0. In case order, the seven outcomes are axe, pickaxe, shovel, rake, machete, spear and hammer.
 */
using System;
using System.Collections.Generic;
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class MagmaToolsBlock : CubeBlock
    {
        public new const int Index = 292;

        /// <summary>
        /// Built once in the constructor and reused for every roll this instance makes.
        /// </summary>
        private Engine.Random m_random;

        public MagmaToolsBlock()
        {
            m_random = new Engine.Random();
        }
        public override void GetDropValues(SubsystemTerrain subsystemTerrain, int oldValue, int newValue, int toolLevel,
        List<BlockDropValue> dropValues, out bool showDebris)
        {
            // Cases 1 to 7 each select one tool. With no default branch, any other roll would add
            // nothing, though showDebris is still set.
            int roll = m_random.Int(1, 7);
            // Only oldValue's data shapes the drop; neither toolLevel nor newValue affects which
            // tool is chosen.
            int data = Terrain.ExtractData(oldValue);
            data = WoodBlock.SetCutFace(data, 4);
            switch (roll)
            {
                case 1:
                    BlockDropValue blockDropValue = new BlockDropValue()
                    {
                        Value = Terrain.MakeBlockValue(MagmaAxeBlock.Index, 0, data),
                        Count = 1
                    };
                    dropValues.Add(blockDropValue);
                    break;
                    case 2:
                    BlockDropValue blockDropValue2 = new BlockDropValue()
                    {
                        Value = Terrain.MakeBlockValue(MagmaPickaxeBlock.Index, 0, data),
                        Count = 1
                    };
                    dropValues.Add(blockDropValue2);
                    break;
                    case 3:
                    BlockDropValue blockDropValue3 = new BlockDropValue()
                    {
                        Value = Terrain.MakeBlockValue(MagmaShovelBlock.Index, 0, data),
                        Count = 1
                    };
                    dropValues.Add(blockDropValue3);
                    break;
                    case 4:
                    // Example: roll 4 adds one MagmaRakeBlock value (index 269) with light 0 and
                    // the adjusted data.
                    BlockDropValue blockDropValue4 = new BlockDropValue()
                    {
                        Value = Terrain.MakeBlockValue(MagmaRakeBlock.Index, 0, data),
                        Count = 1
                    };
                    dropValues.Add(blockDropValue4);
                    break;
                    case 5:
                    BlockDropValue blockDropValue5 = new BlockDropValue()
                    {
                        Value = Terrain.MakeBlockValue(MagmaMacheteBlock.Index, 0, data),
                        Count = 1
                    };
                    dropValues.Add(blockDropValue5);
                    break;
                    case 6:
                    BlockDropValue blockDropValue6 = new BlockDropValue()
                    {
                        Value = Terrain.MakeBlockValue(MagmaSpearBlock.Index, 0, data),
                        Count = 1
                    };
                    dropValues.Add(blockDropValue6);
                    break;
                    case 7:
                    BlockDropValue blockDropValue7 = new BlockDropValue()
                    {
                        Value = Terrain.MakeBlockValue(MagmaHammerBlock.Index, 0, data),
                        Count = 1
                    };
                    dropValues.Add(blockDropValue7);
                    break;
            }
            // Assigned on every path, including a roll that matches no case.
            showDebris = true;
        }
    }
}
