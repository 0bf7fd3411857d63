// Stand-in for Hnc.Controls.Data of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class Data
    {
        public object Tag { get; set; }
        public Data(string caption, object arg1, object arg2) { Caption = caption; }
        public Data() { }
        public Data(string caption, object arg1) { Caption = caption; }
        public string Caption { get; set; }
        public Data(string caption) { Caption = caption; }
    }
}
