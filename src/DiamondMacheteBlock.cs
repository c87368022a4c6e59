/*
 * Declares block index 125 as a MacheteBlock, passing 63 and 182 to it.
 */
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class DiamondMacheteBlock : MacheteBlock
    {
        public new const int Index = 125;

        public DiamondMacheteBlock() : base(63, 182)
        {
        }
    }
}
