/*
 * Declares block index 268 as a ShovelBlock, passing 63 and 141 to its constructor.
 */
using System;
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class MagmaShovelBlock : ShovelBlock
    {
        public new const int Index = 268;
        
        public MagmaShovelBlock() : base(63, 141)
        {
        }
    }
}
