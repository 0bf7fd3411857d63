using HncParameterSetModule;

namespace Hword.Actor.Tool
{
    /// <summary>
    /// OptionDlg Show 할때 초기화를 위한 액터
    /// </summary>
    class ParagraphForbiddenConfigDlgActor : ConfigDlgActor
    {
        protected override void OnUpdateDlgSet(HncParameterSet dlgSet)
        {
            // Base initialisation runs first, so the value set below overrides whatever it wrote
            // for this item.
            base.OnUpdateDlgSet(dlgSet);

            dlgSet.SetInt(43, 4, 4);
        } //OnUpdateDlgSet
    } //ParagraphForbiddenConfigDlgActor
}
