/*
 * Declares block index 36 as a ShovelBlock, passing 63 and 63.
 */
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class IronShovelBlock : ShovelBlock
    {
        public new const int Index = 36;

        public IronShovelBlock() : base(63, 63)
        {
        }
    }
}
