/*
 * Declares block index 265 as a HammerBlock, passing 63 and 255 to it.
 */
using System;
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class FurnitureHammerBlock : HammerBlock
    {
        public new const int Index = 265;
        public FurnitureHammerBlock() : base(63, 255)
        {
        }
    }
}
