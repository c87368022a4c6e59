/*
 * Declares block index 300 as a MacheteBlock, passing 63 and 234 to its constructor.
 */
using System;
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class RedCopperMacheteBlock : MacheteBlock
    {
        public new const int Index = 300;
        
        public RedCopperMacheteBlock()
            : base(63, 234)
        {
        }
    }
}
