using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;

namespace Hwp.Dlg {
    /// <summary>
    /// 문서 보안 설정 대화 상자
    /// </summary>
    sealed class DocSecurityDlg : ParameterSetDlg {
        // 보안 정도
        const int _DOCUMENT_SECURITY_LEVEL_LOW = 0;         // 낮음
        /// <summary>
        /// Only the low and high levels are ever written; normal and highest are unused here.
        /// </summary>
        const int _DOCUMENT_SECURITY_LEVEL_NORMAL = 1;      // 보통
        const int _DOCUMENT_SECURITY_LEVEL_HIGH = 2;        // 높음
        const int _DOCUMENT_SECURITY_LEVEL_HIGHEST = 3;     // 최고

        /// <summary>
        /// DocSecurityDlg의 생성자
        /// </summary>
        public DocSecurityDlg(Hnc.Controls.Engine engine) : base(engine, "hwp_document_security_dlg.xml") {
        }

        /// <summary>
        /// 대화 상자 초기화
        /// </summary>
        protected override void OnInitDialog() {
            base.OnInitDialog();

            // 정보 구조체에서 설정정보를 가져옴
            int nSecurityLevel = Set.GetInt(0x7001); // 보안단계
            // Any stored level other than low shows as high, so normal or highest become high once
            // OK is pressed.
            if (nSecurityLevel == _DOCUMENT_SECURITY_LEVEL_LOW) {
                var radiolevelLow = Find("IDC_RADIO_LEVEL_LOW", true) as Radio;
                radiolevelLow.IsChecked = true;
            } else {
                var radiolevelHigh = Find("IDC_RADIO_LEVEL_HIGH", true) as Radio;
                radiolevelHigh.IsChecked = true;
            }
        }

        /// <summary>
        /// [확인] 버튼이 선택되었을 때 호출
        /// </summary>
        protected override void OnOK() {
            // 보안단계를 저장함
            var radiolevelHigh = Find("IDC_RADIO_LEVEL_HIGH", true) as Radio;
            // IsChecked is a nullable bool, so only an explicit true counts as high.
            if (radiolevelHigh.IsChecked == true) {
                Set.SetInt(0x7001, HncParameterSetModule.HncParameterSet.Vt_I4, _DOCUMENT_SECURITY_LEVEL_HIGH); // 보안단계
            } else {
                Set.SetInt(0x7001, HncParameterSetModule.HncParameterSet.Vt_I4, _DOCUMENT_SECURITY_LEVEL_LOW); // 보안단계
            }

            // The level is written to the set before the base OK handling.
            base.OnOK();
        }
    }
}
