// Stand-in for Hnc.Controls.Widgets.DialogButton of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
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
