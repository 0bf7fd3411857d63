/*
 * Points the object property workspace at tab 1, zone IDC_Shadow.
 */
using Hword.Actor;

namespace Hword.Actor.Shape
{
    internal class ShapeShadowOptionDlgActor : ObjectPropertyWorkspaceBaseActor
    {
        public ShapeShadowOptionDlgActor()
        {
            this.TabIndex = 1;
            this.ZoneId = "IDC_Shadow";
        }
    }
}
