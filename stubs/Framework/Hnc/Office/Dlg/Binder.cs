// Stand-in for Hnc.Office.Dlg.Binder of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Dlg
{
    public class Binder
    {
        public static void BindEdit(global::Hnc.Controls.Widgets.ITextEditable loadDataSource, global::HncParameterSetModule.HncParameterSet set, int arg2, bool arg3) { }
        public static void BindText(global::Hnc.Controls.Widgets.Edit numberFormatEdit, global::HncParameterSetModule.HncParameterSet set, int arg2) { }
        public static void BindCheck(global::Hnc.Controls.Widgets.Check btnExcludeLabelFromCaption, global::HncParameterSetModule.HncParameterSet set, int arg2, bool arg3) { }
        public static void BindSelect(global::Hnc.Controls.Widgets.Combo sortCombo, global::HncParameterSetModule.HncParameterSet set, short arg2, int arg3) { }
        public static void BindNumberEdit(global::Hnc.Controls.Widgets.Spin spinCols, global::HncParameterSetModule.HncParameterSet set, uint arg2, uint arg3) { }
        public static void BindCheck(global::Hnc.Controls.Widgets.ICheckable btnExcludeLabelFromCaption, global::HncParameterSetModule.HncParameterSet set, uint arg2, bool arg3) { }
        public static void BindSelect(global::Hnc.Controls.Widgets.Combo widget, global::HncParameterSetModule.HncParameterSet set, int id, int type) { }
        public static void BindSelect(global::Hnc.Controls.Widgets.Combo widget, global::HncParameterSetModule.HncParameterSet set, uint id, uint type) { }
        public static void BindSelect(global::Hnc.Controls.Widgets.ISelectable widget, global::HncParameterSetModule.HncParameterSet set, int id, int type) { }
        public static void BindSelect(global::Hnc.Controls.Widgets.ISelectable widget, global::HncParameterSetModule.HncParameterSet set, uint id, uint type) { }
        public static void BindSelect(global::Hnc.Controls.Widgets.Button widget, global::HncParameterSetModule.HncParameterSet set, int id, int type) { }
        public static void BindNumberEdit(global::Hnc.Controls.Widgets.Spin widget, global::HncParameterSetModule.HncParameterSet set, int id, int type) { }
        public static void BindEdit(global::Hnc.Controls.Widgets.ITextEditable widget, global::HncParameterSetModule.HncParameterSet set, int id) { }
    }
}
