/*
 * Declares block index 82 as a SpearBlock, passing 63 and 63.
 */
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class IronSpearBlock : SpearBlock
    {
        public new const int Index = 82;

        public IronSpearBlock() : base(63, 63)
        {
        }
    }
}
