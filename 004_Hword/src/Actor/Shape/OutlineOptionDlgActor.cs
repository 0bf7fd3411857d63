/*
 * Points the object property workspace at tab 0, zone IDC_Line; ArrowOptionDlgActor inherits this.
 */
using Hword.Actor;

namespace Hword.Actor.Shape
{
    internal class OutlineOptionDlgActor : ObjectPropertyWorkspaceBaseActor
    {
        public OutlineOptionDlgActor()
        {
            this.TabIndex = 0;
            this.ZoneId = "IDC_Line";
        }
    }
}
