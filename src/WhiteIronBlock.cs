/*
 * Declares block 324 as a plain CubeBlock that adds no behavior.
 */
using System;
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class WhiteIronBlock : CubeBlock
    {
        public new const int Index = 324;
        public WhiteIronBlock()
        {
        }
    }
}
