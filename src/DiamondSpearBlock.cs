/*
 * Declares block index 116 as a SpearBlock, passing 63 and 182 to it.
 */
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class DiamondSpearBlock : SpearBlock
    {
        public new const int Index = 116;

        public DiamondSpearBlock() : base(63, 182)
        {
        }
    }
}
