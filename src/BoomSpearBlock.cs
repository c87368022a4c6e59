/*
 * Declares block index 330 as a SpearBlock, passing 63 and 226 to its constructor.
 */
using Engine;
using Engine.Graphics;
using GameEntitySystem;
using System;
using TemplatesDatabase;

namespace Game
{
    public class BoomSpearBlock : SpearBlock
    {
        public const int Index = 330;

        public BoomSpearBlock() : base(63, 226)
        {
        }
    }
}
