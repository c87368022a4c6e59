/*
 * Block 306, built on StoneAxesBlock, with handle texture slot 63 and head slot 234.
 */
using System;
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class RedCopperHammerBlock : StoneAxesBlock
    {
        public new const int Index = 306;

        public RedCopperHammerBlock() : base(63, 234)
        {
        }
    }
}
