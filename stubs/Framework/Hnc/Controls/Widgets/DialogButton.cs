// Stand-in for Hnc.Controls.Widgets.DialogButton of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using Hnc.Controls.Views;

namespace Hnc.Controls.Widgets
{
    public class DialogButton : Button
    {
        public DialogButton(Engine engine) : base(engine)
        {
        }

        public bool IsDefault { get; set; }
    }
}
