/*
 * Declares block index 269 as a RakeBlock, passing 63 and 141 to it.
 */
using System;
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class MagmaRakeBlock : RakeBlock
    {
        public new const int Index = 269;

        public MagmaRakeBlock() : base(63, 141)
        {
        }
    }
}
