/*
 * Dialog for inserting cells that keeps item 4 of the Main parameter set in step with the
 * IDC_SelectType control: it starts at the first option with the value 0, and each later change
 * writes the chosen index.
 */
using System;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hnc.Office.Dlg;

namespace Hword.Dlg
{
    /// <summary>
    /// Dialog for AddCell
    /// </summary>
    public class AddCellDlg : ParameterSetDlg
    {
        #region Initialize
        /// <summary>
        /// 생성자. 클래스 ID와 XML 파일명을 지정한다.
        /// </summary>
        public AddCellDlg(Engine engine) : base(engine, "common_add_cell_dlg.xml")
        {
        }

        /// <summary>
        /// 호출한 대화상자를 초기화 한다.
        /// </summary>
        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            // When the control is not found, no handler is attached and item 4 is not written
            // here.
            ISelectEditable selectEditableA = Find("IDC_SelectType", true) as ISelectEditable;
            if (selectEditableA != null)
            {
                selectEditableA.SelectedIndex = 0;
                selectEditableA.Commanding += new EventHandler(SelectEditable_Commanding);
                // Writes 0 so the set matches the first option selected just above, before the
                // user changes anything.
                Set.SetInt((int)SetId.Main, 4, 0);
            }
        }

        private void SelectEditable_Commanding(object sender, EventArgs e)
        {
            ISelectEditable selectEditableA = sender as ISelectEditable;
            // Indices 1 and 2 are stored as they are, and any other index is stored as 0; for
            // example, index 3 or -1 writes 0.
            int idx = selectEditableA.SelectedIndex;
            switch (idx)
            {
                case 1:
                case 2:
                    Set.SetInt((int)SetId.Main, 4, idx);
                    break;
                default:
                    Set.SetInt((int)SetId.Main, 4, 0);
                    break;
            }
        }

        #endregion

        #region Field(s)

        #endregion

        #region Property(ies)

        #endregion

        #region Method(s)

        #endregion

        #region Enums

        /// <summary>
        /// ItemID Enum.
        /// </summary>
        public enum ItemId
        {
            /// <summary>None</summary>
            None = -1,
            /// <summary>D51D3AC9-DD56-4d97-9538-75DE4D2B4D7E</summary>
            IDC_SelectType,
        };

        /// <summary>
        /// SetID Enum.
        /// </summary>
        public enum SetId
        {
            /// <summary>Main</summary>
            Main = 0,
        };

        #endregion
    }

    #region DialogMap

    #endregion
}
