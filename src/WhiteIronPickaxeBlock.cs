/*
 * Declares block index 307 as a PickaxeBlock, passing 63 and 235 to it.
 */
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class WhiteIronPickaxeBlock : PickaxeBlock
    {
        public new const int Index = 307;
        
        public WhiteIronPickaxeBlock()
            : base(63, 235)
        {
        }
    }
}
