/*
 * Declares block 323 as a plain CubeBlock with no behavior of its own.
 */
using System;
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class RedCopperBlock : CubeBlock
    {
        public new const int Index = 323;
        public RedCopperBlock()
        {
        }
    }
}
