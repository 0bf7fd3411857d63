/*
 * Runs the grid and guide-line options dialog, binding its check boxes and spin boxes to items of
 * the parameter set `Set` and keeping dependent controls enabled or disabled to match three master
 * checks. `InitComponent` finds each control by id, binds it, and caches the controls that
 * `SetCtrlStatus` later toggles. It then calls `SetCtrlStatus` once per master check so the
 * enabled state matches the loaded values. The Commanding handlers call `SetCtrlStatus` again
 * whenever the user toggles a master check. Turning guide lines on unchecks the grid-line box, and
 * turning grid lines on unchecks the guide-line box, so only one of the two is meant to be on at a
 * time.
 */
using System;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Frame;
using Hnc.Frame.Loader;
using Hnc.Controls.Native;
using Hnc.Office;
using Hnc.Office.Dlg;

namespace Hword.Dlg
{
    /// <summary>
    /// Dialog built on ParameterSetDlg; the layout comes from the XML file passed to the base
    /// constructor, and all control values live in the inherited `Set`.
    /// </summary>
    public class GridGuidelineDlg : Hnc.Office.Dlg.ParameterSetDlg 
    {
        /// <summary>
        /// Upper bound shared by the two spacing spins and the two start-position spins; the
        /// grid-size spins use 30 instead.
        /// </summary>
        private const int spacingMax = 31675;//不允许输入数值大于 31.75左右

        public GridGuidelineDlg( Engine engine )
            : base( engine, "hword_view_gridline_option_dlg.xml" )
        {

        }

        /// <summary>
        /// Calls base.OnInitDialog before InitComponent, so the finding, binding and enabling done
        /// there happen after the base initialisation.
        /// </summary>
        protected override void OnInitDialog()
        {
            base.OnInitDialog();
            InitComponent();
        }

        /// <summary>
        /// IsChecked is nullable and is passed on as is; SetCtrlStatus treats null the same as
        /// unchecked.
        /// </summary>
        private void ShowGuideLineCheck_Commanding(object sender, EventArgs e)
        {
            Check check = sender as Check;
            SetCtrlStatus(CheckId.ID_ShowGuideLine, check.IsChecked);
        }

        private void StartMarginCheck_Commanding(object sender, EventArgs e)
        {
            Check check = sender as Check;
            SetCtrlStatus(CheckId.ID_StartMargin, check.IsChecked);
        }

        private void ShowGridLineCheck_Commanding(object sender, EventArgs e)
        {
            Check check = sender as Check;
            SetCtrlStatus(CheckId.ID_ShowGridLine, check.IsChecked);
        }

        /// <summary>
        /// Only an explicit true enables the vertical grid size spin; null or false disables it.
        /// The ShowGridLine branch of SetCtrlStatus repeats this rule.
        /// </summary>
        private void VerticalGridSizeCheck_Commanding(object sender, EventArgs e)
        {
            var value = verticalGridSizeCheck.IsChecked;

            if (value != null && (bool)value)
            {
                verticalGridSizeSpin.IsEnabled = true;
            }
            else
            {
                verticalGridSizeSpin.IsEnabled = false;
            }
        }

        /// <summary>
        /// Selects which group of dependent controls SetCtrlStatus updates.
        /// </summary>
        public enum CheckId
        {
            ID_ShowGuideLine = 0,
            ID_StartMargin = 1,
            ID_ShowGridLine = 2,
        }

        /// <summary>
        /// Finds every control by id, binds it to its ItemId in Set, and records the three master
        /// check states for the SetCtrlStatus calls at the end.
        /// </summary>
        private void InitComponent()
        {
            // These start as false, so a master check that is not found leaves its dependent
            // controls disabled.
            var showGuideLineValue = new bool?(false);
            var startMargineValue = new bool?(false);

            var showGridLineValue = new bool?(false);

            #region 显示辅助线

            var check = this.Find("IDC_CHECK_ShowGuideLine", true) as Check;

            if (check != null)
            {
                check.Commanding += ShowGuideLineCheck_Commanding;
                // IsChecked is read after BindCheck, so the recorded value is the state the check
                // has once it is bound.
                Binder.BindCheck(check, Set, (int)ItemId.IDC_ShowGuideLine, false);

                showGuideLineValue = check.IsChecked;
            }

            //如果do_Undo的时候，第一次点了显示辅助线，页面就不能点了,需要重新打开
            var check1 = this.Find("IDC_CHECK_PageGuideLine", true) as Check;

            if (check1 != null)
            {
                // Kept in a field because SetCtrlStatus enables and disables it together with the
                // other two sub-checks.
                pageGuideLineCheck = check1;

                //做控制
                Binder.BindCheck(pageGuideLineCheck, Set, (int)ItemId.IDC_PageGuideLine, false);
            }

            var check2 = this.Find("IDC_CHECK_MargineGuideLine", true) as Check;

            if (check2 != null)
            {
                margineGuideLineCheck = check2;

                //做控制
                Binder.BindCheck(margineGuideLineCheck, Set, (int)ItemId.IDC_MargineGuideLine, false);
            }

            var check3 = this.Find("IDC_CHECK_ParaGuideLine", true) as Check;

            if (check3 != null)
            {
                paraGuideLineCheck = check3;
                //做控制
                Binder.BindCheck(paraGuideLineCheck, Set, (int)ItemId.IDC_ParaGuideLine, false);
            }


            //对象辅助线

            var check4 = this.Find("IDC_CHECK_AnotherObject", true) as Check;

            if (check4 != null)
            {
                Binder.BindCheck(check4, Set, (int)ItemId.IDC_AnotherObject, false);
            }

            var spin1 = this.Find("IDC_SPIN_HorizontalSpacing", true) as Spin;
            // Reset to 0 before each GetProperty call; the spin switches to a length unit only
            // when the returned value is positive.
            int nLengthUnit;

            if (spin1 != null)
            {
                spin1.Min = 0.1f;
                spin1.Max = spacingMax;
                spin1.HasUnitCh = true;   //设置单位

                //设置增量值
                spin1.Ratio = (int)HwordApp.Marker.GetDefaultCharWidth() * 5;
                nLengthUnit = 0;
                HwordApp.Instance.EngineSiteProxy.GetProperty(45u, ref nLengthUnit);

                //单位设置

                if (nLengthUnit > 0)
                {
                    spin1.Unit = UnitType.UnitLength;    //设置单位
                }



                Binder.BindNumberEdit(spin1, Set, (int)ItemId.IDC_HorizontalSpacing, 8);
            }

            var spin2 = this.Find("IDC_SPIN_VerticalSpacing", true) as Spin;

            if (spin2 != null)
            {
                spin2.Min = 0.1f;
                spin2.Max = spacingMax;
                // The vertical spacing uses line units (HasUnitLine, UnitLengthLine), while the
                // horizontal spacing uses character units.
                spin2.HasUnitLine = true;
                nLengthUnit = 0;
                HwordApp.Instance.EngineSiteProxy.GetProperty(45u, ref nLengthUnit);
                //单位设置

                if (nLengthUnit > 0)
                {
                    spin2.Unit = UnitType.UnitLengthLine;    //设置单位
                }

                Binder.BindNumberEdit(spin2, Set, (int)ItemId.IDC_VerticalSpacing, 8);
            }

            //对象辅助线结束

            check = this.Find("ID_CHECK_StartMargin", true) as Check;

            // From here on, `check` holds the start-margin check, and the two start-spin blocks
            // below read it.
            if (check != null)
            {
                check.Commanding += StartMarginCheck_Commanding;

                Binder.BindCheck(check, Set, (int)ItemId.IDC_StartMargin, false);

                startMargineValue = check.IsChecked;
            }

            var label = this.Find("IDC_LABEL_HorizontalStart", true) as Label;

            if (label != null)
            {
                horizontalStartLabel = label;
            }

            var spin4 = this.Find("IDC_SPIN_HorizontalStart", true) as Spin;

            if (spin4 != null)
            {
                horizontalStartSpin = spin4;
                horizontalStartSpin.Min = 0;
                horizontalStartSpin.Max = spacingMax;
                Binder.BindNumberEdit(horizontalStartSpin, Set, (int)ItemId.IDC_HorizontalStart, 8);

                // When start-from-margin is on, the bound value is overwritten with
                // ID_DefaultHorizontalStart from Set, so the spin shows the default rather than
                // the stored start.
                if (check != null)
                {
                    var isChecked = check.IsChecked;
                    if (isChecked != null && (bool)isChecked)
                    {
                        horizontalStartSpin.Cur = Set.GetUInt((int)ItemId.ID_DefaultHorizontalStart);
                    }
                }

            }

            label = this.Find("IDC_LABEL_VerticalStart", true) as Label;

            if (label != null)
            {
                verticalStartLabel = label;
            }

            var spin5 = this.Find("IDC_SPIN_VerticalStart", true) as Spin;
            if (spin5 != null)
            {
                verticalStartSpin = spin5;

                verticalStartSpin.Min = 0;
                verticalStartSpin.Max = spacingMax;
                Binder.BindNumberEdit(verticalStartSpin, Set, (int)ItemId.IDC_VerticalStart, 8);
                // Same rule as the horizontal start: a checked start-margin box replaces the shown
                // value with ID_DefaultVerticalStart.
                if (check != null)
                {
                    var isChecked = check.IsChecked;
                    if (isChecked != null && (bool)isChecked)
                    {
                        verticalStartSpin.Cur = Set.GetUInt((int)ItemId.ID_DefaultVerticalStart);
                    }
                }

            }

            var check5 = this.Find("IDC_CHECK_ShowGridLine", true) as Check;

            if (check5 != null)
            {
                check5.Commanding += ShowGridLineCheck_Commanding;

                Binder.BindCheck(check5, Set, (int)ItemId.IDC_ShowGridLine, false);

                showGridLineValue = check5.IsChecked;
            }

            var check6 = this.Find("IDC_CHECK_VerticalGridSize", true) as Check;

            if (check6 != null)
            {
                verticalGridSizeCheck = check6;
                verticalGridSizeCheck.Commanding += VerticalGridSizeCheck_Commanding;

                Binder.BindCheck(verticalGridSizeCheck, Set, (int)ItemId.IDC_VerticalGridSizeEnable, false);
            }

            var spin6 = this.Find("IDC_SPIN_VerticalGridSize", true) as Spin;
            if (spin6 != null)
            {
                verticalGridSizeSpin = spin6;
                // Grid sizes are limited to the range 1 to 30.
                verticalGridSizeSpin.Min = 1;
                verticalGridSizeSpin.Max = 30;
                Binder.BindNumberEdit(verticalGridSizeSpin, Set, (int)ItemId.IDC_HorizontalGridSize, 8);
            }

            var label1 = this.Find("IDC_LABEL_HorizontalGridSize", true) as Label;
            if (label1 != null)
            {
                horizontalGridSizeLabel = label1;
            }

            var spin7 = this.Find("IDC_SPIN_HorizontalGridSize", true) as Spin;
            if (spin7 != null)
            {
                horizontalGridSizeSpin = spin7;
                horizontalGridSizeSpin.Min = 1;
                horizontalGridSizeSpin.Max = 30;
                Binder.BindNumberEdit(horizontalGridSizeSpin, Set, (int)ItemId.IDC_VerticalGridSize, 8);
            }

            var check1_2 = this.Find("IDC_CHECK_MoveObject", true) as Check;

            if (check1_2 != null)
            {
                Binder.BindCheck(check1_2, Set, (int)ItemId.IDC_MoveObject, false);
            }

            // The three values were captured before any of these calls. The third call therefore
            // uses the grid-line state as read at binding time, even if the first call has just
            // unchecked that box.
            SetCtrlStatus(CheckId.ID_ShowGuideLine, showGuideLineValue);
            SetCtrlStatus(CheckId.ID_StartMargin, startMargineValue);
            SetCtrlStatus(CheckId.ID_ShowGridLine, showGridLineValue);
            #endregion
        }

        /// <summary>
        /// Uses the fields cached by InitComponent, so it must run after InitComponent. A null
        /// isChecked takes the unchecked branch.
        /// </summary>
        private void SetCtrlStatus(CheckId checkId, bool? isChecked)
        {
            if (checkId == CheckId.ID_ShowGuideLine)
            {
                // Enables the three guide-line sub-checks and clears the grid-line box to keep the
                // two modes apart.
                if (isChecked != null && (bool)isChecked)
                {
                    pageGuideLineCheck.IsEnabled = true;
                    margineGuideLineCheck.IsEnabled = true;
                    paraGuideLineCheck.IsEnabled = true;

                    var check = this.Find("IDC_CHECK_ShowGridLine", true) as Check;

                    if (check != null)
                    {
                        check.IsChecked = false;
                    }
                }
                else
                {
                    pageGuideLineCheck.IsEnabled = false;
                    margineGuideLineCheck.IsEnabled = false;
                    paraGuideLineCheck.IsEnabled = false;
                }
            }
            else if (checkId == CheckId.ID_StartMargin)
            {
                // The logic is inverted here: starting from the margin disables the manual start
                // label and spins, and clearing it enables them.
                if (isChecked != null && (bool)isChecked)
                {
                    horizontalStartLabel.IsEnabled = false;
                    horizontalStartSpin.IsEnabled = false;
                    verticalStartLabel.IsEnabled = false;
                    verticalStartSpin.IsEnabled = false;
                }
                else
                {
                    horizontalStartLabel.IsEnabled = true;
                    horizontalStartSpin.IsEnabled = true;
                    verticalStartLabel.IsEnabled = true;
                    verticalStartSpin.IsEnabled = true;
                }
            }
            else if (checkId == CheckId.ID_ShowGridLine)
            {
                if (isChecked != null && (bool)isChecked)
                {
                    // The vertical size check is enabled, but its spin follows that check's own
                    // state, as in VerticalGridSizeCheck_Commanding.
                    verticalGridSizeCheck.IsEnabled = true;
                    var value = verticalGridSizeCheck.IsChecked;

                    if (value != null && (bool)value)
                    {
                        verticalGridSizeSpin.IsEnabled = true;
                    }
                    else
                    {
                        verticalGridSizeSpin.IsEnabled = false;
                    }
                    horizontalGridSizeLabel.IsEnabled = true;
                    horizontalGridSizeSpin.IsEnabled = true;

                    var check = this.Find("IDC_CHECK_ShowGuideLine", true) as Check;

                    if (check != null)
                    {
                        check.IsChecked = false;
                    }
                }
                else
                {
                    verticalGridSizeCheck.IsEnabled = false;
                    verticalGridSizeSpin.IsEnabled = false;
                    horizontalGridSizeLabel.IsEnabled = false;
                    horizontalGridSizeSpin.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Item indices into Set. Items 15 and 16 are not bound to controls; they are only read to
        /// fill the start spins when start-margin is checked.
        /// </summary>
        public enum ItemId
        {
            None = -1,
            IDC_ShowGuideLine = 0,
            IDC_PageGuideLine = 1,
            IDC_MargineGuideLine = 2,
            IDC_ParaGuideLine = 3,
            IDC_AnotherObject = 4,
            IDC_HorizontalSpacing = 5,
            IDC_VerticalSpacing = 6,
            IDC_StartMargin = 7,
            IDC_HorizontalStart = 8,
            IDC_VerticalStart = 9,
            IDC_ShowGridLine = 10,
            IDC_VerticalGridSizeEnable = 11,
            IDC_VerticalGridSize = 12,
            IDC_HorizontalGridSize = 13,
            IDC_MoveObject = 14,
            ID_DefaultHorizontalStart = 15,
            ID_DefaultVerticalStart = 16
        }

        /// <summary>
        /// Only one set is used, at index 0.
        /// </summary>
        public enum SetId
        {
            Main = 0
        }
        #region  WidgetName

        /// <summary>
        /// Controls cached by InitComponent for SetCtrlStatus and the Commanding handlers.
        /// </summary>
        private Check pageGuideLineCheck;
        private Check margineGuideLineCheck;
        private Check paraGuideLineCheck;
        private Check verticalGridSizeCheck;
        private Spin horizontalStartSpin;
        private Spin verticalStartSpin;
        private Spin verticalGridSizeSpin;
        private Spin horizontalGridSizeSpin;
        private Label horizontalStartLabel;
        private Label verticalStartLabel;
        private Label horizontalGridSizeLabel; 
        #endregion

    }
}
