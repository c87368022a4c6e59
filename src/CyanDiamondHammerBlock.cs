/*
 * Block 322, built on StoneAxesBlock, with handle texture slot 63 and head slot 236.
 */
using System;
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class CyanDiamondHammerBlock : StoneAxesBlock
    {
        public new const int Index = 322;

        public CyanDiamondHammerBlock() : base(63, 236)
        {
        }
    }
}
