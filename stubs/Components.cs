// Stand-in for the game's API (subsystems and components of namespace Game): only the members the
// mod and its host call.
using System;
using System.Collections.Generic;
using Engine;
using GameEntitySystem;
using TemplatesDatabase;

namespace Game
{
    public abstract class SubsystemBlockBehavior
    {
        /// <summary>
        /// The block indices whose collisions reach OnCollide.
        /// </summary>
        public abstract int[] HandledBlocks { get; }

        public virtual void Load(ValuesDictionary valuesDictionary)
        {
        }

        public virtual void OnCollide(CellFace cellFace, float velocity, ComponentBody componentBody)
        {
        }
    }

    /// <summary>
    /// Passed to OnCollide; no member is called.
    /// </summary>
    public struct CellFace
    {
    }

    public class ComponentBody : Component
    {
    }

    /// <summary>
    /// Reaches the other components of the player's own entity.
    /// </summary>
    public class ComponentPlayer : Component
    {
        public ComponentHealth ComponentHealth => Entity.FindComponent<ComponentHealth>();

        public ComponentSickness ComponentSickness => Entity.FindComponent<ComponentSickness>();

        public ComponentVitalStats ComponentVitalStats => Entity.FindComponent<ComponentVitalStats>();

        public ComponentFlu ComponentFlu => Entity.FindComponent<ComponentFlu>();
    }

    public class ComponentHealth : Component
    {
        /// <summary>
        /// From 0 to 1, full.
        /// </summary>
        public float Health { get; set; } = 1f;

        public void Heal(float amount)
        {
            Health = Math.Min(Health + amount, 1f);
        }
    }

    public class ComponentSickness : Component
    {
        public float m_sicknessDuration;
    }

    public class ComponentFlu : Component
    {
        public float m_fluDuration;
    }

    public class ComponentVitalStats : Component
    {
        public float Food { get; set; }

        public float Stamina { get; set; }

        public float Wetness { get; set; }

        public float Temperature { get; set; }

        /// <summary>
        /// Satiation by food block index.
        /// </summary>
        public Dictionary<int, float> m_satiation = new Dictionary<int, float>();
    }

    public class ComponentGui : Component
    {
        /// <summary>
        /// Writes the message on the console, in place of the game's screen.
        /// </summary>
        public void DisplaySmallMessage(string text, Color color, bool bigger, bool blink)
        {
            Console.WriteLine(text);
        }
    }
}
