// Stand-in for Hnc.Office.Dlg.Item of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Dlg
{
    public class Item
    {
        public string category { get; set; }
    }
}
