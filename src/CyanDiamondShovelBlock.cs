/*
 * Declares block index 318 as a ShovelBlock, passing 63 and 236.
 */
using Engine.Graphics;

namespace Game
{
    public class CyanDiamondShovelBlock : ShovelBlock
    {
        public new const int Index = 318;
        
        public CyanDiamondShovelBlock() : base(63, 236)
        {
        }
    }
}
