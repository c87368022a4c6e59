/*
 * Declares block index 275 as a MacheteBlock, passing 63 and 189 to it.
 */
using System;
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class WaterMacheteBlock : MacheteBlock
    {
        public new const int Index = 275;
        public WaterMacheteBlock() : base(63, 189)
        {
        }
    }
}
