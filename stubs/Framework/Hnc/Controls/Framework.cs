// Stand-in for Hnc.Controls.Framework of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Controls
{
    // Base of the program-specific framework object that an Engine holds.
    public class Framework
    {
        public Engine Engine { get; set; }
    }
}
