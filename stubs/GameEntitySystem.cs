// Stand-in for the game's API (namespace GameEntitySystem): only the members the mod and its host call.
using System.Collections.Generic;
using System.Linq;

namespace GameEntitySystem
{
    public class Entity
    {
        public List<Component> m_components;

        public Entity(params Component[] components)
        {
            m_components = new List<Component>(components);
            foreach (Component component in components)
            {
                component.Entity = this;
            }
        }

        /// <summary>
        /// The entity's component of type T, or null.
        /// </summary>
        public T FindComponent<T>() where T : class
        {
            return m_components.OfType<T>().FirstOrDefault();
        }
    }

    public class Component
    {
        public Entity Entity { get; set; }
    }
}
