/*
 * Declares block index 319 as a MacheteBlock, passing 63 and 236 to its constructor.
 */
using System;
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class CyanDiamondMacheteBlock : MacheteBlock
    {
        public new const int Index = 319;
        
        public CyanDiamondMacheteBlock()
            : base(63, 236)
        {
        }
    }
}
