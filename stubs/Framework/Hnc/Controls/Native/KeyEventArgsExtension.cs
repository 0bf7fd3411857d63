// Stand-in for Hnc.Controls.Native.KeyEventArgsExtension of the outside UI framework, used by Hword: the key helper that gives the key behind an IME or system key event; plain, answers Key.None.
using System.Windows.Input;

namespace Hnc.Controls.Native
{
    public static class KeyEventArgsExtension
    {
        public static Key GetRealKey(this KeyEventArgs e) { return Key.None; }
    }
}
