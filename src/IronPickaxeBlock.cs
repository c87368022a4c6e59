/*
 * Declares block index 38 as a PickaxeBlock, passing 63 and 63 to it.
 */
using System;
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class IronPickaxeBlock : PickaxeBlock
    {
        public new const int Index = 38;
        public IronPickaxeBlock() : base(63, 63)
        {
        }
    }
}
