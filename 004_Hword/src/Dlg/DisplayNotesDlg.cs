using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using HncParameterSetModule;

namespace Hword.Dlg
{
    /// <summary>
    /// 노트 위치 보기
    /// </summary>
    public class DisplayNotesDlg : ParameterSetDlg
    {
        /// <summary>
        /// 항목
        /// </summary>
        public enum ItemId
        {
            None = -1,

            // 설정 영역
            IDC_FootnoteArea // 각주/미주 위치
        }

        // 각주/미주위치 SetIndex 
        public enum Area
        {
            FOOTNOTE = 0,
            ENDNOTE = 1
        }

        /// <summary>
        /// 설정
        /// </summary>
        public enum SetId
        {
            Main
        };

        public DisplayNotesDlg(Engine engine)
            : base(engine, "hword_note_display_dlg.xml")
        {
        }

        protected override void OnInitDialog()
        {
            base.OnInitDialog();
            InitComponent();
        }

        private void InitComponent()
        {
            // 각주/미주 위치 설정을 초기화한다
            Radio rd = Find("IDC_FootnoteArea", true) as Radio;
            // Binds the radio selection to the set starting at the footnote index; the 6 is passed
            // through to the binder unchanged.
            Binder.BindSelect(rd, Set, (int)Area.FOOTNOTE, 6);
        }
    }
}
