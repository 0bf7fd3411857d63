/*
 * Points the object property workspace at tab 0, zone IDC_Fill.
 */
using Hword.Actor;

namespace Hword.Actor.Shape
{
    internal class FillHatchOptionDlgActor : ObjectPropertyWorkspaceBaseActor
    {
        public FillHatchOptionDlgActor()
        {
            this.TabIndex = 0;
            this.ZoneId = "IDC_Fill";
        }
    }
}
