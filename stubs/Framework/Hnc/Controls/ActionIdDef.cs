// Stand-in for Hnc.Controls.ActionIdDef of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class ActionIdDef
    {
        public const int ACTIONID_ZOOM = 1;
    }
}
