// Stand-in for Hnc.Controls.Views.StatusBarPanel of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Views
{
    public class StatusBarPanel
    {
        public global::Hnc.Controls.AttrType.Visibility Visibility { get; set; }
        public string CurrentStatusBarId { get; set; }
        public object GetNativeImpl() { return default(object); }
        public void LoadCurrent() { }
        public bool IsAutoLoad { get; set; }
        public object Find(string arg0, bool arg1) { return default(object); }
        public void Update(int arg0) { }
    }
}
