/*
 * Block 264, built on StoneAxesBlock, with handle texture slot 63 and head slot 182.
 */
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class DiamondHammerBlock : StoneAxesBlock
    {
        public new const int Index = 264;

        public DiamondHammerBlock() : base(63, 182)
        {
        }
    }
}
