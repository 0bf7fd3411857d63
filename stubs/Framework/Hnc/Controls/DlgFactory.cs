// Stand-in for Hnc.Controls.DlgFactory of the outside UI framework. Working replacement: makes the
// dialog whose class name is given, looked up in the calling program's assembly and made with the
// engine the factory was given (or with no argument when the dialog has no such constructor).
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Hnc.Controls
{
    public class DlgFactory
    {
        private readonly global::Hnc.Controls.Engine engine;

        public DlgFactory() { }
        public DlgFactory(global::Hnc.Controls.Engine controlEngine) { engine = controlEngine; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::Hnc.Office.Dlg.ParameterSetDlg Create(string dlgName)
        {
            if (string.IsNullOrEmpty(dlgName))
                return null;
            Type[] types;
            try
            {
                types = Assembly.GetCallingAssembly().GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types.Where(t => t != null).ToArray();
            }
            Type type = types.FirstOrDefault(t => t.Name == dlgName && !t.IsAbstract && typeof(global::Hnc.Office.Dlg.ParameterSetDlg).IsAssignableFrom(t));
            if (type == null)
                return null;
            ConstructorInfo withEngine = type.GetConstructor(new[] { typeof(global::Hnc.Controls.Engine) });
            if (withEngine != null)
                return (global::Hnc.Office.Dlg.ParameterSetDlg)withEngine.Invoke(new object[] { engine });
            return type.GetConstructor(Type.EmptyTypes) == null ? null : (global::Hnc.Office.Dlg.ParameterSetDlg)Activator.CreateInstance(type);
        }
    }
}
