/*
 * Oak leaves, block 12, which when broken drop either one apple or one oak leaves block, picked by
 * a random roll, and never both.
 */
using System;
using System.Collections.Generic;
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class OakLeavesBlock : LeavesBlock
    {
        public new const int Index = 12;
        private Engine.Random m_random = new Engine.Random();
        /// <summary>
        /// Leaf colors come from BlockColorsMap.OakLeavesColorsMap through the LeavesBlock
        /// constructor.
        /// </summary>
        public OakLeavesBlock() : base(BlockColorsMap.OakLeavesColorsMap)
        {

        }

        public override void GetDropValues(SubsystemTerrain subsystemTerrain, int oldValue, int newValue, int toolLevel,
        List<BlockDropValue> dropValues, out bool showDebris)
        {
            // A roll of 0 yields the apple (AppleBlock index 298); every other roll yields index
            // 12 again.
            int roll = m_random.Int(0, 9);
            int APPLE = m_random.Int(1, 5);
            // Both outcomes keep the broken block's data after WoodBlock.SetCutFace with 4, with
            // light 0 and count 1.
            int data = Terrain.ExtractData(oldValue);
            data = WoodBlock.SetCutFace(data, 4);

            if (roll == 0)
            {
                BlockDropValue blockDropValue = new BlockDropValue()
                {
                    Value = Terrain.MakeBlockValue(AppleBlock.Index, 0, data),
                    Count = 1
                };
                dropValues.Add(blockDropValue);
            }
            else
            {
                BlockDropValue blockDropValue2 = new BlockDropValue()
                {
                    Value = Terrain.MakeBlockValue(Index, 0, data),
                    Count = 1
                };
                dropValues.Add(blockDropValue2);
            }
            showDebris = true;
        }
    }
}
