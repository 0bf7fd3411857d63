// Stand-in for Hnc.Controls.Views.DRMAuth of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Views
{
    public class DRMAuth
    {
        public const long eDRMAUTH_EDIT = 2;
    }
}
