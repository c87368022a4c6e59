/*
 * Declares block index 274 as a RakeBlock, passing 63 and 189 to it.
 */
using System;
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class WaterRakeBlock : RakeBlock
    {
        public new const int Index = 274;

        public WaterRakeBlock() : base(63, 189)
        {
        }
    }
}
