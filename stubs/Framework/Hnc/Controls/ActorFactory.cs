// Stand-in for Hnc.Controls.ActorFactory of the outside UI framework, used by Hword. Working replacement: makes the
// actor whose class name is given, looked up in the assembly of the factory's own (derived) class.
using System;
using System.Linq;

namespace Hnc.Controls
{
    public class ActorFactory
    {
        public virtual global::Hnc.Controls.IActor Create(string actorName)
        {
            if (string.IsNullOrEmpty(actorName))
                return null;
            Type type = LoadableTypes().FirstOrDefault(t => t.Name == actorName && !t.IsAbstract && typeof(IActor).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null);
            return type == null ? null : (IActor)Activator.CreateInstance(type);
        }

        /// <summary>
        /// The types of the derived factory's assembly; a type that cannot be loaded is not a
        /// candidate.
        /// </summary>
        private Type[] LoadableTypes()
        {
            try
            {
                return GetType().Assembly.GetTypes();
            }
            catch (System.Reflection.ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null).ToArray();
            }
        }
    }
}
