/*
 * Block 230, built on StoneAxesBlock, with texture slot 63 for both handle and head.
 */
using System;
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class IronHammerBlock : StoneAxesBlock
    {
        public new const int Index = 230;

        public IronHammerBlock()
            : base(63, 63)
        {
        }
    }
}
