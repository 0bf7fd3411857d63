// Stand-in for Hnc.Controls.MessageBoxButtonsUsingKey of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class MessageBoxButtonsUsingKey
    {
        public const int OKCancel = 1;
        public const int YesNo = 4;
    }
}
