using HncParameterSetModule;

namespace Hword.Actor.Page
{
    /// <summary>
    /// Command에 있는 여백설정 용지에 MarginDlg 를 보내기 위한 Actor 
    /// </summary>
    class PageMarginDlgActor : BaseSetupPaperDlg
    {
        #region protected 메서드   
        protected override void OnUpdateDlgSet(HncParameterSet dlgSet)
        {
            // The base OnUpdateDlgSet is not called, so this override sets just this one item.
            dlgSet.SetInt(33, 5, 0);
        } //OnUpdateDlgSet
        #endregion
    } //PageMarginDlgActor
}
