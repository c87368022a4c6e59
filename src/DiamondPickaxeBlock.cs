/*
 * Declares block index 115 as a PickaxeBlock, passing 63 and 182 to its constructor.
 */
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class DiamondPickaxeBlock : PickaxeBlock
    {
        public new const int Index = 115;
        
        public DiamondPickaxeBlock()
            : base(63, 182)
        {
        }
    }
}
