// Stand-in for Hnc.Controls.Views.Dialog of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Controls.Views
{
    public class Dialog : View
    {
        public Dialog(Engine engine) : base(engine)
        {
        }
    }
}
