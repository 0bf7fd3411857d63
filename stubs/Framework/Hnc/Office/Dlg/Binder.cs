// Stand-in for Hnc.Office.Dlg.Binder of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Dlg
{
    public class Binder
    {
        public static void BindEdit(global::Hnc.Controls.Widgets.ITextEditable loadDataSource, global::HncParameterSetModule.HncParameterSet set, int arg2, bool arg3) { }
    }
}
