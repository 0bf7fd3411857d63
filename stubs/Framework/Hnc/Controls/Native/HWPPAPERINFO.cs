// Stand-in for Hnc.Controls.Native.HWPPAPERINFO of the outside UI framework, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace Hnc.Controls.Native
{
    // Paper size and margins as the engine passes them (HWP units); int.MaxValue marks a "don't care" field.
    public class HWPPAPERINFO
    {
        public string name;
        public int pagewid;
        public int pagelen;
        public int landscape;
        public int leftmargin;
        public int rightmargin;
        public int topmargin;
        public int bottommargin;
        public int headerlen;
        public int footerlen;
        public int gutterlen;
        public int guttertype;
    }
}
