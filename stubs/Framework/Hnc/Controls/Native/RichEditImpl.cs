// Stand-in for Hnc.Controls.Native.RichEditImpl of the outside UI framework, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace Hnc.Controls.Native
{
    public class RichEditImpl : System.Windows.Controls.RichTextBox
    {
    }
}
