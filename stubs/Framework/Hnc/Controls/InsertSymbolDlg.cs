// Stand-in for Hnc.Controls.InsertSymbolDlg of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class InsertSymbolDlg : global::System.IDisposable
    {
        public enum SetId : short
        {
            Main,
        }
        public enum ItemId
        {
            ID_Type,
            ID_SymbolChar,
            ID_TypeFace,
        }
        public enum TypeId : short
        {
            Wingdings,
        }
        public InsertSymbolDlg() { }
        public InsertSymbolDlg(global::Hnc.Controls.Engine engine) { }
        public global::HncParameterSetModule.HncParameterSet Set { get; set; }
        public bool ShowDialog() { return default(bool); }
        public void Dispose() { }
    }
}
