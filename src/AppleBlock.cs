/*
 * Declares block index 298 as a plain FlatBlock with no added behavior.
 */
using Engine;
using Engine.Graphics;
using GameEntitySystem;
using System;
using TemplatesDatabase;

namespace Game
{
    public class AppleBlock : FlatBlock
    {
        public const int Index = 298;

        public AppleBlock()
        {
        }
    }
}
