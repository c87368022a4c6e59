/*
 * Declares block index 261 as a SpearBlock, passing 63 and 141.
 */
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class MagmaSpearBlock : SpearBlock
    {
        public new const int Index = 261;

        public MagmaSpearBlock() : base(63, 141)
        {
        }
    }
}
