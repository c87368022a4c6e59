/*
 * Declares block index 317 as a PickaxeBlock, passing 63 and 236 to its constructor.
 */
using System;
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class CyanDiamondPickaxeBlock : PickaxeBlock
    {
        public new const int Index = 317;
        
        public CyanDiamondPickaxeBlock() : base(63, 236)
        {
        }
    }
}
