/*
 * Declares block index 124 as a MacheteBlock, passing 63 and 63 to its constructor.
 */
using System;
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class IronMacheteBlock : MacheteBlock
    {
        public new const int Index = 124;

        public IronMacheteBlock()
            : base(63, 63)
        {

        }
    }
}
