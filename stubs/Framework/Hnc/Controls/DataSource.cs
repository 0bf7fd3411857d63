// Stand-in for Hnc.Controls.DataSource of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class DataSource
    {
        public global::Hnc.Controls.Data GetAt(int selectedIndex) { return default(global::Hnc.Controls.Data); }
        public void Add(global::Hnc.Controls.Data arg0) { }
        public DataSource() { }
        public DataSource(global::Hnc.Controls.Engine engine) { }
    }
}
