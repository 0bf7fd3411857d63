// Stand-in for Hnc.Controls.ActorFactory of the outside UI framework. Working replacement: makes the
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
            Type type = GetType().Assembly.GetTypes().FirstOrDefault(t => t.Name == actorName && !t.IsAbstract && typeof(IActor).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null);
            return type == null ? null : (IActor)Activator.CreateInstance(type);
        }
    }
}
