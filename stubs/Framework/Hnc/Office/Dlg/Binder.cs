// Stand-in for Hnc.Office.Dlg.Binder of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Dlg
{
    public class Binder
    {
        public static void BindEdit(global::Hnc.Controls.Widgets.ITextEditable loadDataSource, global::HncParameterSetModule.HncParameterSet set, int arg2, bool arg3) { }
        public static void BindText(global::Hnc.Controls.Widgets.Edit numberFormatEdit, global::HncParameterSetModule.HncParameterSet set, int arg2) { }
        public static void BindCheck(global::Hnc.Controls.Widgets.Check btnExcludeLabelFromCaption, global::HncParameterSetModule.HncParameterSet set, int arg2, bool arg3) { }
        public static void BindSelect(global::Hnc.Controls.Widgets.Combo sortCombo, global::HncParameterSetModule.HncParameterSet set, short arg2, int arg3) { }
        public static void BindNumberEdit(global::Hnc.Controls.Widgets.Spin hyphenationZone, global::HncParameterSetModule.HncParameterSet set, int arg2) { }
        public static void BindNumberEdit(global::Hnc.Controls.Widgets.Spin countBySpin, global::HncParameterSetModule.HncParameterSet set, int arg2, int arg3) { }
        public static void BindCheck(object widget, global::HncParameterSetModule.HncParameterSet set, int id, bool arg3 = false) { }
        public static void BindSelect(global::Hnc.Controls.Widgets.Combo widget, global::HncParameterSetModule.HncParameterSet set, int id, int type = 0) { }
        public static void BindSelect(object widget, global::HncParameterSetModule.HncParameterSet set, int id, int type = 0) { }
        public static void BindEdit(object widget, global::HncParameterSetModule.HncParameterSet set, int id, bool arg3 = false) { }
        public static void BindNumberEdit(object widget, global::HncParameterSetModule.HncParameterSet set, int id, int arg3 = 0) { }
        public static void BindSelect(object widget, global::HncParameterSetModule.HncParameterSet set, uint id, int type) { }
    }
}
