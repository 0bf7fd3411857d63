// Stand-in for Hnc.Controls.NumericType of the outside UI framework, used by Hwp.Dlg: constants the callers name.
using System;

namespace Hnc.Controls
{
    public static class NumericType
    {
        public const int SPIN = 5;
    }
}
