// Stand-in for Hnc.Controls.Views.ViewEventArgs of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Views
{
    public class ViewEventArgs : global::System.EventArgs
    {
        public global::System.Collections.Generic.List<object> AddedDatas { get; set; }
    }
}
