/*
 * Block 263, built on StoneAxesBlock, with handle texture slot 47 and head slot 79.
 */
using System;
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class CopperHammerBlock : StoneAxesBlock
    {
        public new const int Index = 263;
        
        public CopperHammerBlock()
            : base(47, 79)
        {
        }
    }
}
