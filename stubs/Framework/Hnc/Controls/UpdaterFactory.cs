// Stand-in for Hnc.Controls.UpdaterFactory of the outside UI framework, used by Hword. Working replacement: makes the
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
            Type type = LoadableTypes().FirstOrDefault(t => t.Name == updaterName && !t.IsAbstract && typeof(IUpdater).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null);
            return type == null ? null : (IUpdater)Activator.CreateInstance(type);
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
