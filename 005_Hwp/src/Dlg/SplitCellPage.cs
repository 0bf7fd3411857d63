/*
 * Page of a cell-splitting dialog that lets the user split by rows, columns or both, with a spin
 * count for each. The check boxes decide which spins and the equal-height option are enabled, and
 * the handlers keep at least one of rows or columns checked. On save, items for an unchecked
 * direction are removed from the parameter set and the three check states are packed into the
 * static uflags. On load, uflags is unpacked back into the check boxes, so the choice carries over
 * to the next time the page is shown.
 */
using Hnc.Controls;
using Hnc.Controls.Native;

namespace Hwp.Dlg
{
    public class SplitCellPage : DialogPage
    {
        /// <summary>
        /// These references are fetched by id in OnInitControls and used by every later method, so
        /// that method must run first.
        /// </summary>
        private AbstractControl m_cCheckDH;
        private AbstractControl m_cCheckRows;
        private AbstractControl m_cCheckCols;
        private AbstractControl m_cSpinCols;
        private AbstractControl m_cSpinRows;
        private AbstractControl m_cCheckMerge;

        // static data: the first page starts with 4 (binary 100): rows checked, columns and
        // equal height unchecked.
        private static uint uflags = 4;

        //  Constructor
        public SplitCellPage()
        {
        }

        // 각종 컨트롤을 초기화 한다.
        protected override void OnInitControls(ControlEventManager eventManager)
        {
            base.OnInitControls(eventManager);

            m_cCheckDH = AbstractControlGroup.Get("IDC_DISTRIBUTE_HEIGHT");
            m_cCheckCols = AbstractControlGroup.Get("IDC_CHECK_COLS");
            m_cCheckRows = AbstractControlGroup.Get("IDC_CHECK_ROWS");
            m_cSpinCols = AbstractControlGroup.Get("IDC_SPIN_COLS");
            m_cSpinRows = AbstractControlGroup.Get("IDC_SPIN_ROWS");
            m_cCheckMerge = AbstractControlGroup.Get("IDC_MERGE");


            eventManager.AddHandler(m_cCheckCols, OnCheckCols);
            eventManager.AddHandler(m_cCheckRows, OnCheckRows);
        }

        // Initialize각종 컨트롤들.
        protected override void OnInitPage()
        {
            base.OnInitPage();

            m_cSpinRows.SetRange(2, 63);
            m_cSpinCols.SetRange(2, 63);

            // Merge is offered only when parameter item 16387 reads exactly 1; the spins and the
            // equal-height box start enabled only if their direction's check box is already
            // checked.
            bool bSelectBlock = ParameterSetBinder.Set.GetUInt(16387) == 1 ? true : false;
            m_cCheckMerge.IsChecked = false;
            m_cCheckMerge.IsEnabled = bSelectBlock;
            m_cSpinRows.IsEnabled = m_cCheckRows.IsChecked.Value;
            m_cCheckDH.IsEnabled = m_cCheckRows.IsChecked.Value;
            m_cSpinCols.IsEnabled = m_cCheckCols.IsChecked.Value;
        }

        // (데이터->컨트롤)
        protected override void OnBindData(ParameterSetBinder binder)
        {
            base.OnBindData(binder);

            binder.BindRangeable("IDC_SPIN_COLS", 16384, 5);
            binder.BindRangeable("IDC_SPIN_ROWS", 16385, 5);
            binder.BindCheckable("IDC_DISTRIBUTE_HEIGHT", 16386);
            binder.BindCheckable("IDC_MERGE", 16387);
        }

        // (컨트롤->데이터)
        protected override bool OnUpdateData(bool saveAndValidate)
        {
            base.OnUpdateData(saveAndValidate);

            if (saveAndValidate)
            {
                // A direction that is explicitly unchecked has its count removed from the set, and
                // rows also drop item 16386, so no value is passed for it; a null check state
                // removes nothing.
                if ((m_cCheckRows.IsChecked.HasValue && m_cCheckRows.IsChecked.Value == false))
                {
                    ParameterSetBinder.Set.RemoveItem(16385);
                    ParameterSetBinder.Set.RemoveItem(16386);
                }

                if ((m_cCheckCols.IsChecked.HasValue && m_cCheckCols.IsChecked.Value == false))
                {
                    ParameterSetBinder.Set.RemoveItem(16384);
                }

                int flagRow = (m_cCheckRows.IsChecked.HasValue && m_cCheckRows.IsChecked.Value == true) ? 1 : 0;
                int flagCol = (m_cCheckCols.IsChecked.HasValue && m_cCheckCols.IsChecked.Value == true) ? 1 : 0;
                int flagDH = (m_cCheckDH.IsChecked.HasValue && m_cCheckDH.IsChecked.Value == true) ? 1 : 0;

                // Rows go in bit 2, columns in bit 1 and equal height in bit 0; for example rows
                // and columns checked with equal height off gives 4 | 2 | 0 = 6.
                uflags = (uint)((flagRow << 2) | (flagCol << 1) | flagDH);
            }
            else
            {
                // Reverses the packing: uflags 6 yields rows on, columns on, equal height off.
                bool bRow = ((uflags >> 2) & 1) == 1 ? true : false;
                bool bCol = ((uflags >> 1) & 1) == 1 ? true : false;
                bool bDH = ((uflags >> 0) & 1) == 1 ? true : false;

                m_cCheckRows.IsChecked = bRow ? true : false;
                m_cCheckCols.IsChecked = bCol ? true : false;
                m_cCheckDH.IsChecked = bDH ? true : false;
            }

            return true;
        }

        private void OnCheckCols(string id, string eventName)
        {
            bool bEnable = m_cCheckCols.IsChecked.HasValue && m_cCheckCols.IsChecked.Value ? true : false;
            m_cSpinCols.IsEnabled = bEnable;

            // Unchecking columns while rows are also unchecked re-checks rows and enables its spin
            // and equal-height box, so at least one split direction stays selected.
            if (bEnable == false)
            {
                if (m_cCheckRows.IsChecked.HasValue && m_cCheckRows.IsChecked.Value == false)
                {
                    m_cCheckRows.IsChecked = true;
                    m_cSpinRows.IsEnabled = true;
                    m_cCheckDH.IsEnabled = true;
                }
            }
        }

        private void OnCheckRows(string id, string eventName)
        {
            bool bEnable = m_cCheckRows.IsChecked.HasValue && m_cCheckRows.IsChecked.Value ? true : false;
            m_cSpinRows.IsEnabled = bEnable;

            if (bEnable == false)
            {
                if (m_cCheckCols.IsChecked.HasValue && m_cCheckCols.IsChecked.Value == false)
                {
                    m_cCheckCols.IsChecked = true;
                    m_cSpinCols.IsEnabled = true;
                }
            }

            // Runs after the columns fallback, so equal height ends up disabled exactly when rows
            // are unchecked.
            m_cCheckDH.IsEnabled = bEnable;
        }
    }
}
