using Hnc.Office.Dlg;
using HncParameterSetModule;

namespace Hwp.Dlg
{
    /// <summary>
    /// The dialog calls these with parameter sets it owns, and each update method keeps its edits
    /// in the set it was given.
    /// </summary>
    public interface IDlgDelegator
    {
        //! IDlgDelegator의 첫번째 멤버 함수는 IParameterSetConverter를 리턴한다.
        IParameterSetConverter OnParameterSetConverter();

        //! OnUpdateEngineSet으로 넘어온 ParameterSet에 수정된 정보를 유지한다.
        void OnUpdateEngineSet(HncParameterSet engineSet);

        //! OnUpdateDlgSet으로 넘어온 ParameterSet에 수정된 정보를 유지한다.
        void OnUpdateDlgSet(HncParameterSet dlgSet);

        //! 대화상자가 초기화될 때 초기정보로 넘겨준 ParameterSet을 설정한다.
        bool OnInitDlg(ParameterSetDlg dlg);
    }
}
