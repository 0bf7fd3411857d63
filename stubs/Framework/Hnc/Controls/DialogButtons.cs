// Stand-in for Hnc.Controls.DialogButtons of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class DialogButtons
    {
        public const int YESNO = 4;
    }
}
