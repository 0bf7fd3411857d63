// Stand-in for Hnc.Controls.EditCtrl of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class EditCtrl
    {
        public const int ecmdFind = 1;
    }
}
