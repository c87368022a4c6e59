/*
 * Declares block index 262 as a SpearBlock, passing 63 and 189.
 */
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class WaterSpearBlock : SpearBlock
    {
        public new const int Index = 262;

        public WaterSpearBlock() : base(63, 189)
        {
        }
    }
}
