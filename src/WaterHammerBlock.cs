/*
 * Block 284, built on StoneAxesBlock, with handle texture slot 63 and head slot 189.
 */
using System;
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class WaterHammerBlock : StoneAxesBlock
    {
        public new const int Index = 284;

        public WaterHammerBlock() : base(63, 189)
        {
        }
    }
}
