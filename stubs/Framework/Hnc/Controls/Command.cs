// Stand-in for Hnc.Controls.Command of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Controls
{
    public class Command
    {
        public string Name { get; set; }
    }
}
