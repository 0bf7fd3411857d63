// Stand-in for Hnc.Controls.MessageBoxButtonsUsingKey of the outside UI framework, used by Hword: constants the callers name.
namespace Hnc.Controls
{
    public class MessageBoxButtonsUsingKey
    {
        public const int OKCancel = 1;
        public const int YesNo = 4;
    }
}
