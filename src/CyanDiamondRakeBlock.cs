/*
 * Declares block index 321 as a RakeBlock, passing 63 and 236 to it.
 */
using System;
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class CyanDiamondRakeBlock : RakeBlock
    {
        public new const int Index = 321;

        public CyanDiamondRakeBlock() : base(63, 236)
        {
        }
    }
}
