/*
 * Block 283, built on StoneAxesBlock, with handle texture slot 63 and head slot 141.
 */
using System;
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class MagmaHammerBlock : StoneAxesBlock
    {
        public new const int Index = 283;

        public MagmaHammerBlock() : base(63, 141)
        {
        }
    }
}
