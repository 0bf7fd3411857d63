using Hword.Actor;

namespace Hword.Actor.Shape
{
    /// <summary>
    /// Opens the property workspace on the fill zone, tab 0.
    /// </summary>
    internal class FillTextureOptionDlgActor : ObjectPropertyWorkspaceBaseActor
    {
        public FillTextureOptionDlgActor()
        {
            this.TabIndex = 0;
            this.ZoneId = "IDC_Fill";
        }
    }
}
