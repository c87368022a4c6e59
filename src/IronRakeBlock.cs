/*
 * Declares block index 171 as a RakeBlock, passing 63 and 63 to it.
 */
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class IronRakeBlock : RakeBlock
    {
        public new const int Index = 171;
        
        public IronRakeBlock()
            : base(63, 63)
        {
        }
    }
}
