// Stand-in for Hnc.Controls.DialogButtons of the outside UI framework, used by Hword: constants the callers name.
namespace Hnc.Controls
{
    public class DialogButtons
    {
        public const int YESNO = 4;
    }
}
