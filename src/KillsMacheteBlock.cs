/*
 * Declares block index 297 as a MacheteBlock, passing 63 and 226 to its constructor.
 */
using System;
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class KillsMacheteBlock : MacheteBlock
    {
        public new const int Index = 297;
        
        public KillsMacheteBlock()
            : base(63, 226)
        {
        }
    }
}
