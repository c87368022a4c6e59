/*
 * Declares block index 172 as a RakeBlock, passing 63 and 182 to it.
 */
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class DiamondRakeBlock : RakeBlock
    {
        public new const int Index = 172;
        
        public DiamondRakeBlock()
            : base(63, 182)
        {
        }
    }
}
