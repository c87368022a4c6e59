/*
 * Block 311, built on StoneAxesBlock, with handle texture slot 63 and head slot 235.
 */
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class WhiteIronHammerBlock : StoneAxesBlock
    {
        public new const int Index = 311;

        public WhiteIronHammerBlock() : base(63, 235)
        {
        }
    }
}
