/*
 * Binds a separator choice (a radio group), a custom-separator text box and a nested-table check
 * box to items of the dialog's parameter set. OnInitDialog runs the base setup, then binds the
 * controls and hooks their events, then sets the check box's starting enabled state. Afterwards
 * two event paths keep the controls in step: selecting a separator re-evaluates whether the check
 * box is enabled, and typing in the text box switches the separator to the "others" choice.
 */
using HncParameterSetModule;

using Hnc.Controls.Widgets;

using Hnc.Office.Dlg;

namespace Hword.Dlg
{
    public class ConvertTableToTextDlg : ParameterSetDlg
    {
        /// <summary>
        /// Item numbers follow declaration order after None = -1, so IDC_RADIO_Paragraph is item 0,
        /// IDC_EDIT_Others item 1 and IDC_CHECK_TableInTable item 2; reordering the members changes
        /// which parameter-set items the binders and SetInt touch.
        /// </summary>
        public enum ItemId
        {
            None = -1,

            IDC_RADIO_Paragraph,
            IDC_EDIT_Others,
            IDC_CHECK_TableInTable,
        }

        public enum SetId
        {
            Main,
        }

        /// <summary>
        /// Separator codes held by the radio's item; etcEdit_TextChanged writes 3, the same value
        /// as SEPARATOR_ETC.
        /// </summary>
        public const int SEPARATOR_PARAGRAPH = 0;
        public const int SEPARATOR_TAB = 1;
        public const int SEPARATOR_COMMA = 2;
        public const int SEPARATOR_ETC = 3;

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="engine"></param>
        public ConvertTableToTextDlg(Hnc.Controls.Engine engine)
            : base(engine, "hword_convert_table_to_text_dlg.xml")
        {
        }
        protected override void OnInitDialog()
        {
            base.OnInitDialog();
            InitComponent();
            // InitEnable runs after InitComponent, so it reads the radio selection that the binder
            // has just set up.
            InitEnable();
        }
        private void InitComponent()
        {
            Hnc.Controls.Widgets.Radio radioPara = Find("IDC_RADIO_Paragraph") as Hnc.Controls.Widgets.Radio;

            if (null != radioPara)
            {
                Binder.BindSelect(radioPara, this.Set, (int)ItemId.IDC_RADIO_Paragraph, 5);
                // Every command from the radio group recomputes the check box's enabled state
                // through SeparatorRadio_Commanding.
                radioPara.Commanding += new System.EventHandler(SeparatorRadio_Commanding);
            }

            Hnc.Controls.Widgets.Edit editOthers = Find("IDC_EDIT_Others") as Hnc.Controls.Widgets.Edit;
            if (null != editOthers)
            {
                Binder.BindEdit(editOthers, this.Set, (int)ItemId.IDC_EDIT_Others, false);
                // Editing the custom separator text selects the "others" radio through
                // etcEdit_TextChanged.
                editOthers.TextChanged += new System.Windows.Controls.TextChangedEventHandler(etcEdit_TextChanged);
            }

            Hnc.Controls.Widgets.Check checkTable = Find("IDC_CHECK_TableInTable") as Hnc.Controls.Widgets.Check;
            if (null != checkTable)
            {
                Binder.BindCheck(checkTable, this.Set, (int)ItemId.IDC_CHECK_TableInTable, false);
            }
        }

        /// <summary>
        /// When the text changes and the "others" radio is not yet checked, checks it and writes 3
        /// into the separator item so the parameter set matches the radio. If it is already
        /// checked, nothing is written.
        /// </summary>
        void etcEdit_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            Hnc.Controls.Widgets.Radio radioOthers = Find("IDC_RADIO_Others") as Hnc.Controls.Widgets.Radio;

            if (null != radioOthers)
            {
                if (null != radioOthers &&
                    false == radioOthers.IsChecked)
                {
                    radioOthers.IsChecked = true;
                    this.Set.SetInt((int)ItemId.IDC_RADIO_Paragraph, 5, 3/*선택사항*/);
                }
            }
        }

        private void InitEnable()
        {
            Hnc.Controls.Widgets.Radio radioPara = Find("IDC_RADIO_Paragraph") as Hnc.Controls.Widgets.Radio;

            if (null != radioPara)
            {
                SetEnable(radioPara, null);
            }
        }
        /// <summary>
        /// Acts only on the view whose Id is IDC_RADIO_Paragraph. The nested-table check box is
        /// enabled only while selected index 0 is chosen; for example, index 1 or 3 disables it.
        /// </summary>
        private void SetEnable(Hnc.Controls.Views.View view, bool? isEnable)
        {
            if (null == view)
            {
                return;
            }

            if (view.Id.Equals("IDC_RADIO_Paragraph"))   //! 문단부호 사용
            {
                Hnc.Controls.Widgets.Radio radioPara = view as Hnc.Controls.Widgets.Radio;
                if (null != radioPara)
                {
                    Hnc.Controls.Widgets.Check checkInTable = Find("IDC_CHECK_TableInTable") as Hnc.Controls.Widgets.Check;
                    if (null != checkInTable)
                    {
                        checkInTable.IsEnabled = radioPara.SelectedIndex == 0;
                    }
                }
            }
        }

        private void SeparatorRadio_Commanding(object sender, System.EventArgs e)
        {
            // If sender is not a Radio, the cast yields null and SetEnable returns without
            // changing anything.
            SetEnable(sender as Hnc.Controls.Widgets.Radio, null);
        }
    }
}
