// Stand-in for Hnc.Office.Dlg.InsertSymbolDlg of the outside UI framework, used by Hword and Hwp.Dlg: the insert-symbol dialog; a plain stand-in with only the members the callers use.
using System;
using Hnc.Controls;

namespace Hnc.Office.Dlg
{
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
