/*
 * Declares block 282 as a LongSpearBlock with handle texture slot 47 and head slot 1.
 */
using Engine;
using Engine.Graphics;
using GameEntitySystem;
using System;
using TemplatesDatabase;

namespace Game
{
    public class StoneLongSpearBlock : LongSpearBlock
    {
        public new const int Index = 282;

        public StoneLongSpearBlock() : base(47, 1)
        {
        }
    }
}
