/*
 * Declares block index 271 as an AxeBlock, passing 63 and 189 to it.
 */
using System;
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class WaterAxeBlock : AxeBlock
    {
        public new const int Index = 271;
        public WaterAxeBlock() : base(63, 189)
        {
        }
    }
}
