// Stand-in for Hnc.Controls.Native.RichEditImpl of the outside UI framework, used by Hwp.Dlg: it adds nothing to its base System.Windows.Controls.RichTextBox.
using System;

namespace Hnc.Controls.Native
{
    public class RichEditImpl : System.Windows.Controls.RichTextBox
    {
    }
}
