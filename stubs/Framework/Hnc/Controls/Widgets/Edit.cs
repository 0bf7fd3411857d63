// Stand-in for Hnc.Controls.Widgets.Edit of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class Edit : global::Hnc.Controls.Widgets.Widget, global::Hnc.Controls.Widgets.ITextEditable
    {
        public event global::System.Windows.Controls.TextChangedEventHandler TextChanged;
        public string Text { get; set; }
        public int CaretIndex { get; set; }
    }
}
