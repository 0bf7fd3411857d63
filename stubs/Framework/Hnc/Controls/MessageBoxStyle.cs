// Stand-in for Hnc.Controls.MessageBoxStyle of the outside UI framework, used by Hword: message box style flags (the Win32 MB_ values the callers pass on).
namespace Hnc.Controls
{
    public enum MessageBoxStyle : uint
    {
        IconWarning = 0x30,
    }
}
