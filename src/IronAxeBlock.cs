/*
 * Declares block index 37 as an AxeBlock, passing 63 and 63 to it.
 */
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class IronAxeBlock : AxeBlock
    {
        public new const int Index = 37;
        
        public IronAxeBlock()
            : base(63, 63)
        {
        }
    }
}
