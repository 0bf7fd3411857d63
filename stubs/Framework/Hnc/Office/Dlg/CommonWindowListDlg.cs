// Stand-in for Hnc.Office.Dlg.CommonWindowListDlg of the outside UI framework (the window list dialog), used by Hword: a plain type that keeps what is set on it and returns neutral values.
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hnc.Office.Dlg
{
    public class CommonWindowListDlg : Hnc.Controls.Views.Dialog
    {
        protected List list;
        protected WindowList windowList;

        public CommonWindowListDlg(Engine engine, string xmlName) : base(engine, xmlName) { }
        protected virtual void OnOK() { }
        protected virtual WindowList GetWindowList() { return null; }
    }
}
