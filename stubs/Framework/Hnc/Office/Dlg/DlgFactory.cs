// Stand-in for Hnc.Office.Dlg.DlgFactory of the outside UI framework, used by Hword and Hwp.Dlg: a working replacement (see the class comment), with only the members the callers use.
using System;
using System.Reflection;
using Hnc.Controls;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Hnc.Office.Dlg
{
    // Working replacement: finds a dialog class by name and creates it with the engine.
    public class DlgFactory
    {
        public DlgFactory(Engine engine)
        {
            Engine = engine;
        }

        public Engine Engine { get; private set; }

        /// <summary>Decides which assemblies are searched: those it answers 0 for. Null searches all loaded assemblies.</summary>
        public IDlgAssemblyComparer Comparer { get; set; }

        /// <summary>Whether the comparer accepts the assembly (by its simple name).</summary>
        public bool IsSearched(Assembly assembly)
        {
            return Comparer == null || Comparer.Compare(assembly.GetName().Name) == 0;
        }

        /// <summary>The class named name (simple name) deriving from ParameterSetDlg in a searched assembly, or null.</summary>
        public Type FindType(string name)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (!IsSearched(assembly))
                    continue;
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types;
                }
                foreach (Type type in types)
                {
                    if (type != null && type.Name == name && !type.IsAbstract && typeof(ParameterSetDlg).IsAssignableFrom(type))
                        return type;
                }
            }
            return null;
        }

        /// <summary>Creates the dialog named name with the engine; null when no such dialog is found.</summary>
        public virtual ParameterSetDlg Create(string name)
        {
            Type type = FindType(name);
            if (type == null)
                return null;
            return (ParameterSetDlg)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { Engine }, null);
        }
        public DlgFactory() { }
    }
}
