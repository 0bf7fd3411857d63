// Stand-in for the key helper of the outside UI framework (Hnc.Controls.Native) that gives the key behind an IME or system key event: plain, answers Key.None.
using System.Windows.Input;

namespace Hnc.Controls.Native
{
    public static class KeyEventArgsExtension
    {
        public static Key GetRealKey(this KeyEventArgs e) { return Key.None; }
    }
}
