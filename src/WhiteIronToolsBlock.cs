/*
 * Breaking this block yields one randomly chosen white iron tool: a single roll picks one of seven
 * tool block indices, and the broken block's data, after passing through WoodBlock.SetCutFace,
 * becomes the dropped tool's data.
 */
using Engine;
using System;
using System.Collections.Generic;

namespace Game
{
	public class WhiteIronToolsBlock : CubeBlock
    {
		/// <summary>
		/// Hides the base class Index constant, so WhiteIronToolsBlock.Index resolves to this
		/// value.
		/// </summary>
		public new const int Index = 327;

		/// <summary>
		/// One generator per block instance, reused for every drop roll.
		/// </summary>
		private Engine.Random m_random;
		public WhiteIronToolsBlock()
		{
			m_random = new Engine.Random();
		}
		/// <summary>
		/// Adds at most one drop entry, with count 1; toolLevel and newValue are not consulted.
		/// </summary>
		public override void GetDropValues(SubsystemTerrain subsystemTerrain, int oldValue, int newValue, int toolLevel, List<BlockDropValue> dropValues, out bool showDebris)
		{
			// Each value from 1 to 7 maps to one tool; a roll outside that range matches no case,
			// so nothing drops.
			int roll = m_random.Int(1, 7);
			int data = Terrain.ExtractData(oldValue);
			// Whichever tool is chosen gets this adjusted data.
			data = WoodBlock.SetCutFace(data, 4);
			switch (roll)
			{
				case 1:
					{
						var blockDropValue = new BlockDropValue
						{
							Value = Terrain.MakeBlockValue(WhiteIronPickaxeBlock.Index, 0, data),
							Count = 1
						};
						dropValues.Add(blockDropValue);
						break;
					}
				case 2:
					{
						var blockDropValue2 = new BlockDropValue
						{
							Value = Terrain.MakeBlockValue(WhiteIronShovelBlock.Index, 0, data),
							Count = 1
						};
						dropValues.Add(blockDropValue2);
						break;
					}
				case 3:
					{
						var blockDropValue3 = new BlockDropValue
						{
							Value = Terrain.MakeBlockValue(WhiteIronRakeBlock.Index, 0, data),
							Count = 1
						};
						dropValues.Add(blockDropValue3);
						break;
					}
				case 4:
					{
						var blockDropValue4 = new BlockDropValue
						{
							Value = Terrain.MakeBlockValue(WhiteIronSpearBlock.Index, 0, data),
							Count = 1
						};
						dropValues.Add(blockDropValue4);
						break;
					}
				case 5:
					{
						var blockDropValue5 = new BlockDropValue
						{
							Value = Terrain.MakeBlockValue(WhiteIronHammerBlock.Index, 0, data),
							Count = 1
						};
						dropValues.Add(blockDropValue5);
						break;
					}
				case 6:
					{
						var blockDropValue6 = new BlockDropValue
						{
							Value = Terrain.MakeBlockValue(WhiteIronMacheteBlock.Index, 0, data),
							Count = 1
						};
						dropValues.Add(blockDropValue6);
						break;
					}
				case 7:
					{
						var blockDropValue7 = new BlockDropValue
						{
							Value = Terrain.MakeBlockValue(WhiteIronAxeBlock.Index, 0, data),
							Count = 1
						};
						dropValues.Add(blockDropValue7);
						break;
					}
			}
			// Debris is shown whether or not a tool was added.
			showDebris = true;
		}
	}
}
