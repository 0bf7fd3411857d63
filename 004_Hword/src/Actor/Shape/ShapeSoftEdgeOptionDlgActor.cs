/*
 * Points the object property workspace at tab 1, zone IDC_SoftEdge.
 */
using Hword.Actor;

namespace Hword.Actor.Shape
{
    internal class ShapeSoftEdgeOptionDlgActor : ObjectPropertyWorkspaceBaseActor
    {
        public ShapeSoftEdgeOptionDlgActor()
        {
            this.TabIndex = 1;
            this.ZoneId = "IDC_SoftEdge";
        }
    }
}
