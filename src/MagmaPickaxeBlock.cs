/*
 * Declares block index 267 as a PickaxeBlock, passing 63 and 141 to it.
 */
using System;
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class MagmaPickaxeBlock : PickaxeBlock
    {
        public new const int Index = 267;
        public MagmaPickaxeBlock() : base(63, 141)
        {
        }
    }
}
