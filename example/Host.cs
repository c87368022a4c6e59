using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using TemplatesDatabase;

namespace Game
{
    /// <summary>
    /// Does the game's part with the mod's assembly: fills the block table, initializes the blocks,
    /// loads the block behaviours and hands them collisions.
    /// </summary>
    public class Host
    {
        /// <summary>
        /// The block table, by block index (a block value's contents).
        /// </summary>
        public Block[] m_blocks = new Block[1024];

        public List<SubsystemBlockBehavior> m_blockBehaviors = new List<SubsystemBlockBehavior>();

        public Host()
        {
            Type[] types = Assembly.Load("Mod").GetTypes().Where(t => !t.IsAbstract).ToArray();
            foreach (Type type in types.Where(t => typeof(Block).IsAssignableFrom(t)))
            {
                int index = (int)type.GetField("Index", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly).GetValue(null);
                m_blocks[index] = (Block)Activator.CreateInstance(type);
            }
            foreach (Block block in m_blocks.Where(b => b != null))
            {
                block.Initialize();
            }
            foreach (Type type in types.Where(t => typeof(SubsystemBlockBehavior).IsAssignableFrom(t)))
            {
                SubsystemBlockBehavior blockBehavior = (SubsystemBlockBehavior)Activator.CreateInstance(type);
                blockBehavior.Load(new ValuesDictionary());
                m_blockBehaviors.Add(blockBehavior);
            }
        }

        /// <summary>
        /// A body collides with a cell that holds cellValue: each behaviour that handles the cell's
        /// block is told.
        /// </summary>
        public void Collide(int cellValue, CellFace cellFace, float velocity, ComponentBody componentBody)
        {
            int contents = Terrain.ExtractContents(cellValue);
            foreach (SubsystemBlockBehavior blockBehavior in m_blockBehaviors.Where(b => b.HandledBlocks.Contains(contents)))
            {
                blockBehavior.OnCollide(cellFace, velocity, componentBody);
            }
        }
    }
}
