/*
 * Declares block index 273 as a ShovelBlock, passing 63 and 189.
 */
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class WaterShovelBlock : ShovelBlock
    {
        public new const int Index = 273;
        public WaterShovelBlock() : base(63, 189)
        {
        }
    }
}
