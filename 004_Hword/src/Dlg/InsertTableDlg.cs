/*
 * Binds column and row counts, a two-way width-mode choice, a width spin and a default-width check
 * box to items of the dialog's parameter set. A stored width of -1 stands for automatic width.
 * Initialisation turns -1 into 0 and ticks the auto check box, and OnOK writes -1 back whenever
 * that box is ticked. The width-mode radios and the auto check box drive the enabled states
 * through AdjustAutoWidthOption and AdjustWidthControl, both of which read the current state each
 * time they run.
 */
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using HncParameterSetModule;

namespace Hword.Dlg
{
    /// <summary>
    /// 새 표 만들기 대화상자
    /// </summary>
    public class InsertTableDlg : ParameterSetDlg
    {
        /// <summary>
        /// Item numbers follow declaration order after None = -1: ColCount 0, RowCount 1, AutoFit
        /// 2, AutoFitAuto 3, AutoFitWidth 4, DefaultWidth 5. The control ids used with Find differ
        /// from these names (for example, IDC_TableColumn binds to IDC_ColCount).
        /// </summary>
        public enum ItemId
        {
            None = -1,

            IDC_ColCount,
            IDC_RowCount,

            IDC_AutoFit,
            IDC_AutoFitAuto,
            IDC_AutoFitWidth,
            IDC_DefaultWidth,
        }

        public enum SetId
        {
            Main,
        }

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="engine"></param>
        public InsertTableDlg(Hnc.Controls.Engine engine)
            : base(engine, "common_insert_table_dlg_hword.xml")
        {
        }
        protected override void OnInitDialog()
        {
            base.OnInitDialog();
            InitComponent();
        }
        protected override void OnInitFocus()
        {
            // Focus goes to the column-count spin, looked up by its control id rather than by an
            // ItemId name.
            Widget widget = this.Find("IDC_TableColumn") as Widget;
            if (null != widget)
            {
                widget.Focus();
            }
        }
        private void InitComponent()
        {
            InitTableRowCols();
            InitAutoFit();
        }
        private void InitTableRowCols()
        {
            Spin spinColumns = Find("IDC_TableColumn") as Spin;
            Spin spinRows = Find("IDC_TableRow") as Spin;

            // Both spins must be found; if either is missing, neither one is bound.
            if (null != spinColumns && null != spinRows)
            {
                Binder.BindNumberEdit(spinColumns, this.Set, (int)ItemId.IDC_ColCount, 5);
                Binder.BindNumberEdit(spinRows, this.Set, (int)ItemId.IDC_RowCount, 5);
            }
        }
        private void InitAutoFit()
        {
            Radio btnWidth = Find("IDC_FixedWidth") as Radio;
            Radio btnWindow = Find("IDC_AutoFitWindow") as Radio;
            Check checkAuto = Find("IDC_AutoFitAuto") as Check;
            Spin spinWidth = Find("IDC_TableAutoWidth") as Spin;
            Check checkDefault = Find("IDC_DefaultWidth") as Check;

            // All five controls must be found. If any is missing, nothing is bound, no handler is
            // hooked and the enabled states are left as loaded.
            if (null != btnWidth && null != btnWindow && null != checkAuto
                && null != spinWidth && null != checkDefault)
            {
                btnWidth.Commanding += new System.EventHandler(AutoFitRadio_Commanding);
                btnWindow.Commanding += new System.EventHandler(AutoFitRadio_Commanding);
                checkAuto.Commanding += new System.EventHandler(AutoFitWidthCheck_Commanding);

                // Example: a stored width of -1 becomes 0 before the spin is bound, and the auto
                // check box is ticked. Any other stored width leaves the box unticked and is shown
                // as is.
                if (-1 == this.Set.GetInt((int)ItemId.IDC_AutoFitWidth))
                {
                    this.Set.SetInt((int)ItemId.IDC_AutoFitWidth, 5, 0);
                    checkAuto.IsChecked = true;
                }
                else
                {
                    checkAuto.IsChecked = false;
                }

                // Both radios bind to the same IDC_AutoFit item, so the item holds whichever of
                // the two is selected.
                Binder.BindSelect(btnWidth, this.Set, (int)ItemId.IDC_AutoFit, 5);
                Binder.BindSelect(btnWindow, this.Set, (int)ItemId.IDC_AutoFit, 5);
                Binder.BindNumberEdit(spinWidth, this.Set, (int)ItemId.IDC_AutoFitWidth, 5);
                Binder.BindCheck(checkDefault, this.Set, (int)ItemId.IDC_DefaultWidth, false);

                // Runs after binding because AdjustAutoWidthOption reads IDC_AutoFit from the set,
                // not from the radios.
                AdjustAutoWidthOption();
            }
        }
        private void AutoFitRadio_Commanding(object sender, System.EventArgs e)
        {
            AdjustAutoWidthOption();
        }
        private void AutoFitWidthCheck_Commanding(object sender, System.EventArgs e)
        {
            AdjustWidthControl();
        }
        /// <summary>
        /// With width mode 0, the auto check box is enabled and the spin follows the box. With mode
        /// 1, both are disabled. Any other value leaves the enabled states unchanged.
        /// </summary>
        private void AdjustAutoWidthOption()
        {
            Check checkAuto = Find("IDC_AutoFitAuto") as Check;
            Spin spinWidth = Find("IDC_TableAutoWidth") as Spin;

            if (null == checkAuto || null == spinWidth)
            {
                return;
            }
            int id = this.Set.GetInt((int)ItemId.IDC_AutoFit);
            switch (id)
            {
                case 0:
                    checkAuto.IsEnabled = true;
                    AdjustWidthControl();
                    break;
                case 1:
                    checkAuto.IsEnabled = false;
                    spinWidth.IsEnabled = false;
                    break;
            }
        }
        /// <summary>
        /// The spin is enabled only when the auto check box is not ticked; an unset (null) state
        /// counts as not ticked.
        /// </summary>
        private void AdjustWidthControl()
        {
            Check checkAuto = Find("IDC_AutoFitAuto") as Check;
            Spin spinWidth = Find("IDC_TableAutoWidth") as Spin;

            if (null != checkAuto && null != spinWidth)
            {
                if (checkAuto.IsChecked == true)
                {
                    spinWidth.IsEnabled = false;
                }
                else
                {
                    spinWidth.IsEnabled = true;
                }
            }
        }
        /// <summary>
        /// A ticked auto check box replaces whatever the width spin held with -1 before base.OnOK
        /// runs. An unticked box keeps the bound spin value.
        /// </summary>
        protected override void OnOK()
        {
            Check checkAuto = Find("IDC_AutoFitAuto") as Check;
            if (null != checkAuto)
            {
                if (checkAuto.IsChecked == true)
                {
                    this.Set.SetInt((int)ItemId.IDC_AutoFitWidth, 5, -1);
                }
            }

            base.OnOK();
        }
    }
}
