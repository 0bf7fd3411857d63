// Stand-in for Hnc.Controls.Widgets.DataGrid of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class DataGrid : global::Hnc.Controls.Widgets.Widget
    {
        public object GetImpl() { return default(object); }
    }
}
