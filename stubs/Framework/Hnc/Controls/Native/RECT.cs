// Stand-in for Hnc.Controls.Native.RECT of the outside UI framework, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace Hnc.Controls.Native
{
    public struct RECT
    {

        public static readonly RECT Empty = new RECT();

        public RECT(int left, int top, int right, int bottom)
        {
            this.left = left;
            this.top = top;
            this.right = right;
            this.bottom = bottom;
        }

        public int left;
        public int top;
        public int right;
        public int bottom;

        public int Height
        {
            get { return bottom - top; }
        }
    }
}
