// Stand-in for Hnc.Controls.Engine of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Controls
{
    public class Engine
    {
        public Framework Framework { get; set; }

        public bool ActiveXMode { get; set; }
    }
}
