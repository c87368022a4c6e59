/*
 * Declares block index 113 as a ShovelBlock, passing 63 and 182 to it.
 */
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class DiamondShovelBlock : ShovelBlock
    {
        public new const int Index = 113;

        public DiamondShovelBlock() : base(63, 182)
        {
        }
    }
}
