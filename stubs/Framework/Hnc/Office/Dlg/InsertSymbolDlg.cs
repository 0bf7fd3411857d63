// Stand-in for Hnc.Office.Dlg.InsertSymbolDlg of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using Hnc.Controls;

namespace Hnc.Office.Dlg
{
    // Stand-in for the framework's insert-symbol dialog.
    public class InsertSymbolDlg : ParameterSetDlg,global::System.IDisposable
    {
        public InsertSymbolDlg(Engine engine) : base(engine, null)
        {
        }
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
    }
}
