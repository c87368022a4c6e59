/*
 * Declares block index 303 as a ShovelBlock, passing 63 and 234 to its constructor.
 */
using System;
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class RedCopperShovelBlock : ShovelBlock
    {
        public new const int Index = 303;
        
        public RedCopperShovelBlock() : base(63, 234)
        {
        }
    }
}
