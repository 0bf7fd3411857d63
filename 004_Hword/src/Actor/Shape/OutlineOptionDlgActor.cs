using Hword.Actor;
using Hword.Actor.Workspace;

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
