/*
 * Declares block index 331 as a SpearBlock, passing 141 and 189 to it.
 */
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class LightningSpearBlock : SpearBlock
    {
        public new const int Index = 331;

        public LightningSpearBlock() : base(141, 189)
        {
        }
    }
}
