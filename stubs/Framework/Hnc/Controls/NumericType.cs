// Stand-in for Hnc.Controls.NumericType of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Controls
{
    public static class NumericType
    {
        public const int SPIN = 5;
    }
}
