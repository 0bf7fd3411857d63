// Stand-in for Hnc.Office.Dlg.InsertSymbolDlg of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;
using Hnc.Controls;

namespace Hnc.Office.Dlg
{
    // Stand-in for the framework's insert-symbol dialog.
    public class InsertSymbolDlg : ParameterSetDlg
    {
        public InsertSymbolDlg(Engine engine) : base(engine, null)
        {
        }
    }
}
