/*
 * Declares block index 313 as an AxeBlock, passing 63 and 235 to its constructor.
 */
using System;
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class WhiteIronAxeBlock : AxeBlock
    {
        public new const int Index = 313;
        
        public WhiteIronAxeBlock()
            : base(63, 235)
        {
        }
    }
}
