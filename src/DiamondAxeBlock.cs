/*
 * Declares block index 114 as an AxeBlock, passing 63 and 182 to its constructor.
 */
using System;
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class DiamondAxeBlock : AxeBlock
    {
        public new const int Index = 114;
        
        public DiamondAxeBlock()
            : base(63, 182)
        {
        }
    }
}
