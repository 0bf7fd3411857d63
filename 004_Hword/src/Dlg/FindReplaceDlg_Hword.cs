using System.Windows;
using Talretec.Controls;
using Talretec.Controls.Input;
using Talretec.Foundation;
using Talretec.Office.Command;
using Talretec.Office.Dlg;
using Talretec.Office.Ext;
using Talretec.Office.Ocm;
using HwordAppModule.Command.Replace;
using HwordAppModule.Template;

namespace Hword.Dlg
{
    /// <summary>
    /// Adds no behaviour of its own; the replace dialog reuses everything from the find dialog it
    /// derives from.
    /// </summary>
    public class FindReplaceDlg_Hword:FindDlg_Hword
    {
        public FindReplaceDlg_Hword(Talretec.Controls.Engine engine)
            : base(engine)
        {
        }
    }
}
