/*
 * Points the object property workspace at tab 0, zone IDC_Fill.
 */
using Hword.Actor;

namespace Hword.Actor.Shape
{
    internal class FillGradationOptionDlgActor : ObjectPropertyWorkspaceBaseActor
    {
        public FillGradationOptionDlgActor()
        {
            this.TabIndex = 0;
            this.ZoneId = "IDC_Fill";
        }
    }
}
