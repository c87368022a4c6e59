/*
 * Declares block index 310 as a SpearBlock, passing 63 and 235 to it.
 */
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class WhiteIronSpearBlock : SpearBlock
    {
        public new const int Index = 310;

        public WhiteIronSpearBlock() : base(63, 235)
        {
        }
    }
}
