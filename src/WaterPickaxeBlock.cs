/*
 * Declares block index 272 as a PickaxeBlock, passing 63 and 189 to it.
 */
using System;
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class WaterPickaxeBlock : PickaxeBlock
    {
        public new const int Index = 272;
        public WaterPickaxeBlock() : base(63, 189)
        {
        }
    }
}
