// Stand-in for Hnc.Office.Dlg.OfficeDlgControlEngine of the outside UI framework, used by Hwp.Dlg: it adds nothing to its base Hnc.Controls.Engine.
using System;
using Hnc.Controls;

namespace Hnc.Office.Dlg
{
    public class OfficeDlgControlEngine : Engine
    {
        public OfficeDlgControlEngine(OfficeFramework framework, bool arg1, bool arg2, bool arg3, bool isActiveXMode, bool arg5)
        {
            Framework = framework;
        if (framework != null)
            framework.Engine = this;
            ActiveXMode = isActiveXMode;
        }
    }
}
