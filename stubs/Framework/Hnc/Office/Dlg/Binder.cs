// Stand-in for Hnc.Office.Dlg.Binder of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Dlg
{
    public class Binder
    {
        public static void BindEdit(global::Hnc.Controls.Widgets.ITextEditable loadDataSource, global::HncParameterSetModule.HncParameterSet set, int arg2, bool arg3) { }
        public static void BindText(global::Hnc.Controls.Widgets.Edit numberFormatEdit, global::HncParameterSetModule.HncParameterSet set, int arg2) { }
        public static void BindCheck(global::Hnc.Controls.Widgets.Check btnExcludeLabelFromCaption, global::HncParameterSetModule.HncParameterSet set, int arg2, bool arg3) { }
        public static void BindSelect(global::Hnc.Controls.Widgets.Combo sortCombo, global::HncParameterSetModule.HncParameterSet set, short arg2, int arg3) { }
    }
}
