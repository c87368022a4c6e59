/*
 * Declares block index 304 as a RakeBlock, passing 63 and 234 to it.
 */
using System;
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class RedCopperRakeBlock : RakeBlock
    {
        public new const int Index = 304;

        public RedCopperRakeBlock() : base(63, 234)
        {
        }
    }
}
