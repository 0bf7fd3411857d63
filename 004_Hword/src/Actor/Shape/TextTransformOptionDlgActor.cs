/*
 * Points the object property workspace at tab 3, zone IDC_Trnasform.
 */
using Hword.Actor;

namespace Hword.Actor.Shape
{
    internal class TextTransformOptionDlgActor : ObjectPropertyWorkspaceBaseActor
    {
        public TextTransformOptionDlgActor()
        {
            this.TabIndex = 3;
            this.ZoneId = "IDC_Trnasform";
        }
    }
}
