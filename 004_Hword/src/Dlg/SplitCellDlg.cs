/*
 * Splits table cells into a chosen number of rows and columns, with both counts bound to the
 * dialog's parameter set. On OK, the requested counts are checked by the active frame's marker.
 * Each error code it returns produces a warning message and stops OK processing. Any other code
 * lets base.OnOK run, after which the spins' current values are written into the set.
 */
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using HncParameterSetModule;
using Hword.Util;
using HwordAppModule;

namespace Hword.Dlg
{
    /// <summary>
    /// 셀 나누기 대화상자
    /// </summary>
    public class SplitCellDlg : ParameterSetDlg
    {
        /// <summary>
        /// Cols is item 0 and Rows item 1, which is the reverse of the order in which the spins are
        /// looked up.
        /// </summary>
        public enum ItemId
        {
            None = -1,
            IDC_Cols,
            IDC_Rows,
        }

        public enum SetId
        {
            Main,
        }

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="engine"></param>
        public SplitCellDlg(Hnc.Controls.Engine engine)
            : base(engine, "common_split_cell_dlg_hword.xml")
        {
        }
        protected override void OnInitDialog()
        {
            base.OnInitDialog();
            InitComponent();
        }
        private void InitComponent()
        {
            Spin spinRows = Find("IDC_RowCount") as Spin;
            Spin spinCols = Find("IDC_ColumnCount") as Spin;

            if (null != spinRows && null != spinCols)
            {
                Binder.BindNumberEdit(spinRows, this.Set, (int)ItemId.IDC_Rows, 5);
                Binder.BindNumberEdit(spinCols, this.Set, (int)ItemId.IDC_Cols, 5);
            }
        }
        protected override void OnOK()
        {
            Spin spinRows = Find("IDC_RowCount") as Spin;
            Spin spinCols = Find("IDC_ColumnCount") as Spin;
            // The split check always uses the marker of the currently active frame.
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            int iCols = 0;
            int iRows = 0;

            int minRow = 0;
            int minCol = 0;
            // The cast truncates the spin values; for example, 2.7 becomes 2.
            iRows = (int)spinRows.Value;
            iCols = (int)spinCols.Value;
            // CanSplitCell returns a result code and fills minRow and minCol through ref. Both
            // start at 0 and supply the numbers shown in the warnings.
            int seperateFlag = frame.Marker.CanSplitCell(iRows, iCols, ref minRow, ref minCol);

            if (null != spinRows && null != spinCols)
            {
                // Each error case shows a warning under the IDS_SplitCell caption and returns
                // without calling base.OnOK or writing to the set.
                switch (seperateFlag)
                {
                    //### 추가된 셀이 이미 추가된 셀의 범위를 넘어서는 경우.
                    case HwordMarker.SPLITCELL_ERROR_DIVIDE_COL_VS_ROW:
                        string captionCE = HwordApp.StringManager.GetString("IDS_SplitCell", false);
                        // The message is formatted with 1 and minCol.
                        string textCE = string.Format(HwordApp.StringManager.GetFormatString("IDS_TABLE_ADD_CELL_ERROR", Hnc.Controls.ContainerType.Dialog), 1, minCol);
                        HwordApp.Framework.ShowMessageBox(textCE, captionCE, Hnc.Controls.Regulars.RFlags.MB_ICONWARNING);
                        return;
                    //### 나눌 셀보다 추가할 셀이 같거나 많은 경우
                    case HwordMarker.SPLITCELL_ERROR_SEPERATE_COL_EQUAL:
                        // COL_EQUAL reports minRow, while ROW_EQUAL below reports minCol; both use
                        // IDS_TABLE_SEPERATE_BETWEEN with 1 as the first argument.
                        string captionSCE = HwordApp.StringManager.GetString("IDS_SplitCell", false);
                        string textSCE = string.Format(HwordApp.StringManager.GetFormatString("IDS_TABLE_SEPERATE_BETWEEN", Hnc.Controls.ContainerType.Dialog), 1, minRow);
                        HwordApp.Framework.ShowMessageBox(textSCE, captionSCE, Hnc.Controls.Regulars.RFlags.MB_ICONWARNING);
                        return;
                    case HwordMarker.SPLITCELL_ERROR_SEPERATE_ROW_EQUAL:
                        string captionSRE = HwordApp.StringManager.GetString("IDS_SplitCell", false);
                        string textSRE = string.Format(HwordApp.StringManager.GetFormatString("IDS_TABLE_SEPERATE_BETWEEN", Hnc.Controls.ContainerType.Dialog), 1, minCol);
                        HwordApp.Framework.ShowMessageBox(textSRE, captionSRE, Hnc.Controls.Regulars.RFlags.MB_ICONWARNING);
                        return;
                    //#### 나누려는 행/열의 갯수가 추가된 행/열의 갯수로 나누어 떨어지지 않는 경우
                    case HwordMarker.SPLITCELL_ERROR_SEPERATE_COL_DIVISOR:
                        string captionSCD = HwordApp.StringManager.GetString("IDS_SplitCell", false);
                        // COL_DIVISOR uses the SEPERATE_BETWEEN text with 1 and minRow.
                        // ROW_DIVISOR uses IDS_TABLE_SEPERATE_DIVISOR with minRow as its only
                        // argument.
                        string textSCD = string.Format(HwordApp.StringManager.GetFormatString("IDS_TABLE_SEPERATE_BETWEEN", Hnc.Controls.ContainerType.Dialog), 1, minRow);
                        HwordApp.Framework.ShowMessageBox(textSCD, captionSCD, Hnc.Controls.Regulars.RFlags.MB_ICONWARNING);
                        return;
                    case HwordMarker.SPLITCELL_ERROR_SEPERATE_ROW_DIVISOR:
                        string captionSRD = HwordApp.StringManager.GetString("IDS_SplitCell", false);
                        string textSRD = string.Format(HwordApp.StringManager.GetFormatString("IDS_TABLE_SEPERATE_DIVISOR", Hnc.Controls.ContainerType.Dialog), minRow);
                        HwordApp.Framework.ShowMessageBox(textSRD, captionSRD, Hnc.Controls.Regulars.RFlags.MB_ICONWARNING);
                        return;
                    // Any code not listed, including success, goes on to the normal OK path.
                    default:
                        break;
                }

                base.OnOK();
                // The spins' Cur values, not the Value read earlier, are stored into the Rows and
                // Cols items after base.OnOK.
                this.Set.SetInt((int)ItemId.IDC_Rows, 5, (int)spinRows.Cur);
                this.Set.SetInt((int)ItemId.IDC_Cols, 5, (int)spinCols.Cur);
            }
        }
    }
}
