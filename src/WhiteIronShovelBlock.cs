/*
 * Declares block index 308 as a ShovelBlock, passing 63 and 235 to it.
 */
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class WhiteIronShovelBlock : ShovelBlock
    {
        public new const int Index = 308;

        public WhiteIronShovelBlock() : base(63, 235)
        {
        }
    }
}
