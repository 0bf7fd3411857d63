// Stand-in for Hnc.Controls.Widgets.Data of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class Data
    {
        public System.Enum Tag { get; set; }
        public Data(string arg0, object arg1, object arg2) { }
        public Data() { }
        public Data(string strLanguage, object arg1) { }
        public string Caption { get; set; }
    }
}
