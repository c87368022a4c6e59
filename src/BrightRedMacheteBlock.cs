/*
 * Declares block index 291 as a MacheteBlock, passing 63 and 244 to the base constructor.
 */
using System;
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class BrightRedMacheteBlock : MacheteBlock
    {
        public new const int Index = 291;
        
        public BrightRedMacheteBlock()
            : base(63, 244)
        {
        }
    }
}
