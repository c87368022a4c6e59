/*
 * Declares block index 309 as a RakeBlock, passing 63 and 235 to its constructor.
 */
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class WhiteIronRakeBlock : RakeBlock
    {
        public new const int Index = 309;
        
        public WhiteIronRakeBlock()
            : base(63, 235)
        {
        }
    }
}
