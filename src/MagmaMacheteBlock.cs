/*
 * Declares block index 270 as a MacheteBlock, passing 63 and 141 to it.
 */
using System;
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class MagmaMacheteBlock : MacheteBlock
    {
        public new const int Index = 270;
        public MagmaMacheteBlock() : base(63, 141)
        {
        }
    }
}
