// Stand-in for Hnc.Office.Dlg.Binder of the outside UI framework, used by Hword: binds a widget to an item of a parameter set. Plain: it binds nothing.
namespace Hnc.Office.Dlg
{
    public class Binder
    {
        public static void BindEdit(object widget, global::HncParameterSetModule.HncParameterSet set, long id, bool arg3 = false) { }
        public static void BindText(object widget, global::HncParameterSetModule.HncParameterSet set, long id) { }
        public static void BindCheck(object widget, global::HncParameterSetModule.HncParameterSet set, long id, bool arg3 = false) { }
        public static void BindSelect(object widget, global::HncParameterSetModule.HncParameterSet set, long id, long type = 0) { }
        public static void BindNumberEdit(object widget, global::HncParameterSetModule.HncParameterSet set, long id, long type = 0) { }
    }
}
