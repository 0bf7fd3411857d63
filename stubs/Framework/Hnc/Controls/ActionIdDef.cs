// Stand-in for Hnc.Controls.ActionIdDef of the outside UI framework, used by Hword: constants the callers name.
namespace Hnc.Controls
{
    public class ActionIdDef
    {
        public const int ACTIONID_ZOOM = 1;
    }
}
