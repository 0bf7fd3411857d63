// Stand-in for Hnc.Office.Dlg.ParameterSetDlg of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;
using Hnc.Controls;
using HncParameterSetModule;

namespace Hnc.Office.Dlg
{
    public class ParameterSetDlg : Hnc.Controls.Views.Dialog
    {
        public ParameterSetDlg(Engine engine, string uxXmlPath) : base(engine)
        {
            UxXmlPath = uxXmlPath;
        }

        public string UxXmlPath { get; private set; }

        public HncParameterSet Set { get; set; }
    }
}
