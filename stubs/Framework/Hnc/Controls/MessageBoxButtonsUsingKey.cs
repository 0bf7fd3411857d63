// Stand-in for Hnc.Controls.MessageBoxButtonsUsingKey of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class MessageBoxButtonsUsingKey
    {
        public static object OKCancel { get; set; }
        public static int YesNo { get; set; }
    }
}
