/*
 * Declares block index 320 as a SpearBlock, passing 63 and 236 to it.
 */
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class CyanDiamondSpearBlock : SpearBlock
    {
        public new const int Index = 320;
        public CyanDiamondSpearBlock() : base(63, 236)
        {
        }
    }
}
