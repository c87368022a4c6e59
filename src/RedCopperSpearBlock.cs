/*
 * Declares block index 305 as a SpearBlock, passing 63 and 234 to it.
 */
using System;
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class RedCopperSpearBlock : SpearBlock
    {
        public new const int Index = 305;

        public RedCopperSpearBlock() : base(63, 234)
        {
        }
    }
}
