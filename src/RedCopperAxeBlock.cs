/*
 * Declares block index 301 as an AxeBlock, passing 63 and 234 to its constructor.
 */
using System;
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class RedCopperAxeBlock : AxeBlock
    {
        public new const int Index = 301;
        
        public RedCopperAxeBlock()
            : base(63, 234)
        {
        }
    }
}
