// Stand-in for Hnc.Controls.Dialog of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class Dialog : global::Hnc.Controls.Widgets.Widget, global::System.IDisposable
    {
        public bool? ShowDialog() { return default(bool?); }
        public void Dispose() { }
        public object GetHandle() { return default(object); }
        public Dialog() { }
        public Dialog(global::Hnc.Controls.Engine engine, string arg1) { }
        protected virtual void OnActivated() { }
        protected virtual void OnInitDialog() { }
    }
}
