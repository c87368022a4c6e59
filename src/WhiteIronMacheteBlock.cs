/*
 * Declares block index 312 as a MacheteBlock, passing 63 and 235 to its constructor.
 */
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class WhiteIronMacheteBlock : MacheteBlock
    {
        public new const int Index = 312;
        
        public WhiteIronMacheteBlock()
            : base(63, 235)
        {
        }
    }
}
