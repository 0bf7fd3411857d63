// Stand-in for Hnc.Controls.FrameSite of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Controls
{
    // The host frame's settings that dialogs read and change.
    public class FrameSite
    {
        public bool IsBallonTip { get; set; }

        public bool IsShowToastTip { get; set; }
    }
}
