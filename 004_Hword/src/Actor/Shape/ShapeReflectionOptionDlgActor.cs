/*
 * Points the object property workspace at tab 1, zone IDC_Reflection.
 */
using Hword.Actor;

namespace Hword.Actor.Shape
{
    internal class ShapeReflectionOptionDlgActor : ObjectPropertyWorkspaceBaseActor
    {
        public ShapeReflectionOptionDlgActor()
        {
            this.TabIndex = 1;
            this.ZoneId = "IDC_Reflection";
        }
    }
}
