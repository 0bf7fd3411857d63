// Stand-in for Hnc.Controls.EditCtrl of the outside UI framework, used by Hword: constants the callers name.
namespace Hnc.Controls
{
    public class EditCtrl
    {
        public const int ecmdFind = 1;
    }
}
