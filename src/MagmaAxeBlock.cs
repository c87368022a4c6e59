/*
 * Declares block index 266 as an AxeBlock, passing 63 and 141.
 */
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class MagmaAxeBlock : AxeBlock
    {
        public new const int Index = 266;
        public MagmaAxeBlock() : base(63, 141)
        {
        }
    }
}
