// Stand-in for Hnc.Office.Dlg.OfficeFramework of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Office.Dlg
{
    public class OfficeFramework : Hnc.Controls.Framework
    {
    }
}
