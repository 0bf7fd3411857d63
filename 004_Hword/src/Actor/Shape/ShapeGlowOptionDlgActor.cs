/*
 * Points the object property workspace at tab 1, zone IDC_Glow.
 */
using Hword.Actor;

namespace Hword.Actor.Shape
{
    internal class ShapeGlowOptionDlgActor : ObjectPropertyWorkspaceBaseActor
    {
        public ShapeGlowOptionDlgActor()
        {
            this.TabIndex = 1;
            this.ZoneId = "IDC_Glow";
        }
    }
}
