/*
 * Declares cube block 325 and a nested block behavior that reacts when a body collides with that
 * block. If the colliding entity has a ComponentPlayer, OnCollide heals a little, resets food,
 * stamina, wetness and temperature, and clears sickness, flu and satiation. It then shows a short
 * message. Bodies without a player component are ignored.
 */
using System;
using Engine;
using Engine.Graphics;
using TemplatesDatabase;

namespace Game
{
    public class CyanDiamondBlock : CubeBlock
    {
        public const int Index = 325;
        public CyanDiamondBlock()
        {
        }
        public class huifu : SubsystemBlockBehavior
        {
            public System.Random m_random = new System.Random();
            public override int[] HandledBlocks
            {
                get
                {
                    // Only collisions with this block, CyanDiamondBlock.Index, reach OnCollide.
                    return new int[1]
                    {
                        Index
                    };
                }
            }

            public override void Load(ValuesDictionary valuesDictionary)
            {
                base.Load(valuesDictionary);
            }

            /// <summary>
            /// Each call reapplies every effect, so repeated contact keeps restoring the player.
            /// </summary>
            public override void OnCollide(CellFace cellFace, float velocity, ComponentBody componentBody)
            {
                ComponentPlayer componentPlayer = componentBody.Entity.FindComponent<ComponentPlayer>();
                if (componentPlayer != null)
                {
                    // Adds 0.1 health on each call, while the writes below set fixed values rather
                    // than adjusting the current ones.
                    componentPlayer.ComponentHealth.Heal(0.1f);
                    componentPlayer.ComponentSickness.m_sicknessDuration = 0f;
                    componentPlayer.ComponentVitalStats.Food = 1f;
                    componentPlayer.ComponentVitalStats.Stamina = 1f;
                    componentPlayer.ComponentVitalStats.Wetness = 0f;
                    componentPlayer.ComponentVitalStats.Temperature = 13f;
                    componentPlayer.ComponentVitalStats.m_satiation.Clear();
                    componentPlayer.ComponentFlu.m_fluDuration = 0f;
                    // The GUI component is looked up separately and may be absent; in that case
                    // the null-conditional call skips the message.
                    ComponentGui componentGui = componentBody.Entity.FindComponent<ComponentGui>();
                    componentGui?.DisplaySmallMessage("Ohhhhhhh~", new Engine.Color(255, 0, 0), bigger: true, blink: false);
                }
            }
        }
    }
}
