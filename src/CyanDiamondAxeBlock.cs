/*
 * Declares block index 316 as an AxeBlock, passing 63 and 236 to its constructor.
 */
using System;
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class CyanDiamondAxeBlock : AxeBlock
    {
        public new const int Index = 316;
        
        public CyanDiamondAxeBlock()
            : base(63, 236)
        {
        }
    }
}
