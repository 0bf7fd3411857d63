// Stand-in for Hnc.Controls.Widgets.Items of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class Items
    {
        public int Count { get; set; }
        public void Dispose() { }
    }
}
