// Stand-in for Hnc.Controls.Views.DRMAuth of the outside UI framework, used by Hword: constants the callers name.
namespace Hnc.Controls.Views
{
    public class DRMAuth
    {
        public const long eDRMAUTH_EDIT = 2;
    }
}
