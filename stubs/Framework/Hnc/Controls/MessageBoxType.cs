// Stand-in for Hnc.Controls.MessageBoxType of the outside UI framework, used by Hword: the message box button codes.
namespace Hnc.Controls
{
    public static class MessageBoxType
    {
        public const int OK = 0;
    }
}
