// Stand-in for Hnc.Controls.UpdaterFactory of the outside UI framework. Working replacement: makes the
// updater whose class name is given, looked up in the assembly of the factory's own (derived) class.
using System;
using System.Linq;

namespace Hnc.Controls
{
    public class UpdaterFactory
    {
        public virtual global::Hnc.Controls.IUpdater Create(string updaterName)
        {
            if (string.IsNullOrEmpty(updaterName))
                return null;
            Type type = GetType().Assembly.GetTypes().FirstOrDefault(t => t.Name == updaterName && !t.IsAbstract && typeof(IUpdater).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null);
            return type == null ? null : (IUpdater)Activator.CreateInstance(type);
        }
    }
}
