/*
 * Declares block index 302 as a PickaxeBlock, passing 63 and 234 to it.
 */
using System;
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class RedCopperPickaxeBlock : PickaxeBlock
    {
        public new const int Index = 302;
        public RedCopperPickaxeBlock() : base(63, 234)
        {
        }
    }
}
