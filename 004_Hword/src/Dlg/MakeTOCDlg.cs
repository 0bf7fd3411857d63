/*
 * Defines a dialog for table-of-contents options whose controls come from a named XML layout. Each
 * of five controls is bound to the entry of the shared parameter set indexed by its ItemId. After
 * base initialization, InitComponent looks each control up by name, binds it, and attaches
 * Commanding handlers to the two checkboxes. Those handlers set which controls are enabled: the
 * page-number checkbox gates the right-align checkbox and the leader combo, and the right-align
 * checkbox gates the combo.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hnc.Office.Dlg;

namespace Hword.Dlg
{
    public class MakeTOCDlg : ParameterSetDlg
    {
        public enum ItemId
        {
            /// <summary>
            /// Starting at -1 puts the real items at 0 through 4 (ShowPageNumber is 0, OutLineLevel
            /// is 4), and these integers are the indexes passed to the binder.
            /// </summary>
            None = -1,
            IDC_CHECK_ShowPageNumber,
            IDC_CHECK_RightAlignPageNumberPostText,
            IDC_COMBO_TabLeaderCombo,
            IDC_SPIN_StartAt,
            IDC_CHECK_OutLineLevel,
        }

        public enum SetId
        {
            Main,
        }

        public MakeTOCDlg(Engine engine) : base(engine, "hword_table_of_content_dlg.xml")
        { }
        protected override void OnInitDialog()
        {
            base.OnInitDialog();
            InitComponent();
        }

        private void InitComponent()
        {
            // A control that is absent or of another type gives null from the cast, so it is
            // skipped and its item stays unbound.
            Check check_showPageNumber = Find("IDC_CHECK_ShowPageNumber", true) as Check;
            if (check_showPageNumber != null)
            {
                Binder.BindCheck(check_showPageNumber, Set, (int)ItemId.IDC_CHECK_ShowPageNumber, false);
                check_showPageNumber.Commanding += ShowNumberCheck_Commanding;
            }

            Check check_rightAignPageNumberPostText = Find("IDC_CHECK_RightAlignPageNumberPostText", true) as Check;
            if(check_rightAignPageNumberPostText != null)
            {
                Binder.BindCheck(check_rightAignPageNumberPostText, Set, (int)ItemId.IDC_CHECK_RightAlignPageNumberPostText, false);
                check_rightAignPageNumberPostText.Commanding += RightAlignCheck_Commanding;
            }

            Combo combo_tabLeader = Find("IDC_COMBO_TabLeaderCombo", true) as Combo;
            if(combo_tabLeader != null)
            {
                Binder.BindSelect(combo_tabLeader, Set, (int)ItemId.IDC_COMBO_TabLeaderCombo, 4);
            }

            Spin spin_startAt = Find("IDC_SPIN_StartAt", true) as Spin;
            if (spin_startAt != null)
            {
                Binder.BindNumberEdit(spin_startAt, Set, (int)ItemId.IDC_SPIN_StartAt, 4);
            }

            Check check_outlineLevel = Find("IDC_CHECK_OutLineLevel", true) as Check;
            if(check_outlineLevel != null)
            {
                Binder.BindCheck(check_outlineLevel, Set, (int)ItemId.IDC_CHECK_OutLineLevel, false);
            }
        }

        private void ShowNumberCheck_Commanding(object sender, System.EventArgs e)
        {
            Check check_showPageNumber = sender as Check;
            if(check_showPageNumber != null)
            {
                // IsChecked is nullable, so a null (indeterminate) state counts as unchecked and
                // dependent controls are enabled only for an explicit true.
                bool isEnable = check_showPageNumber.IsChecked.GetValueOrDefault() && check_showPageNumber.IsChecked.HasValue;
                Check check_rightAignPageNumberPostText = Find("IDC_CHECK_RightAlignPageNumberPostText", true) as Check;
                if (check_rightAignPageNumberPostText != null)
                {
                    check_rightAignPageNumberPostText.IsEnabled = isEnable;
                }
                // The combo follows this checkbox directly, whatever the right-align checkbox's
                // state is at that moment.
                Combo combo_tabLeader = Find("IDC_COMBO_TabLeaderCombo", true) as Combo;
                if (combo_tabLeader != null)
                {
                    combo_tabLeader.IsEnabled = isEnable;
                }
            }
        }

        private void RightAlignCheck_Commanding(object sender, System.EventArgs e)
        {
            // The checkbox is looked up again by name rather than taken from sender, so the
            // handler does nothing if the layout lacks it.
            Check check_rightAignPageNumberPostText = Find("IDC_CHECK_RightAlignPageNumberPostText", true) as Check;
            if (check_rightAignPageNumberPostText != null)
            {
                Combo combo_tabLeader = Find("IDC_COMBO_TabLeaderCombo", true) as Combo;
                if (combo_tabLeader != null)
                {
                    // As with page numbers, a null state disables the combo.
                    combo_tabLeader.IsEnabled = check_rightAignPageNumberPostText.IsChecked.GetValueOrDefault() && check_rightAignPageNumberPostText.IsChecked.HasValue;
                }
            }
        }

    }
}
