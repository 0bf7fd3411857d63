// Stand-in for Hnc.Office.Dlg.ParameterSetDlg of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Dlg
{
    public class ParameterSetDlg : global::Hnc.Controls.Dialog
    {
        public bool? ShowDialog() { return default(bool?); }
        public void Show() { }
        public global::HncParameterSetModule.HncParameterSet Set { get; set; }
        public void Dispose() { }
        public void Close() { }
        public bool IsModeless { get; set; }
        public bool IsDisposed { get; set; }
        public global::System.IntPtr GetHandle() { return default(global::System.IntPtr); }
        public ParameterSetDlg() { }
        public ParameterSetDlg(global::Hnc.Controls.Engine engine, string arg1) { }
        protected virtual void OnClosed() { }
        protected virtual void OnOK() { }
        protected virtual void OnInitDialog() { }
        protected virtual void Dispose(bool disposing) { }
        public void InitComponent() { }
        public global::Hnc.Controls.Engine Engine { get; set; }
    }
}
