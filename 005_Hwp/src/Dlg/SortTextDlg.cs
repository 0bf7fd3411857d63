/*
 * Sets up the sort dialog from its XML layout. Its public constants name the method, option,
 * year-base edit and spin controls. The constructor registers AddString as a forbidden method on
 * the three method controls and enrolls every option and year-base control for collapsing. When
 * the sort scroll bar is initialized, its scroll data is initialized with no arguments.
 */
using Hnc.Controls.Views;
using Hwp.XControl;

namespace Hwp.Dlg
{
    /// <summary>
    /// ÀÚ·á Á¤·Ä Å¬·¡½º.
    /// </summary>
    internal sealed class SortTextDlg : Hwp.XControl.Dialog
    {
        public const string BtnMethod1 = "IDC_METHOD1";
        public const string BtnMethod2 = "IDC_METHOD2";
        public const string BtnMethod3 = "IDC_METHOD3";
        public const string BtnJaso = "IDC_CHECK_JASO";
        public const string BtnFromRear = "IDC_CHECK_FROMREAR";
        public const string BtnYearBase = "IDC_CHECK_YEARBASE";
        public const string BtnJasoReverse = "IDC_CHECK_JASO_REVERSE";

        public const string EditYearBase = "IDC_EDIT_YEARBASE";
        public const string EditYearBaseDash = "IDC_SPIN_YEARBASE_DASH";
        public const string EditYearBaseEnd = "IDC_EDIT_YEARBASEEND";

        public const string SpinYearBase = "IDC_SPIN_YEARBASE";

        /// <summary>
        /// Dialog ·Îµù.(XML¿Í ¾×¼Ç Å¬·¡½º¸¦ ¿¬°áÇÕ´Ï´Ù.)
        /// </summary>
        /// <param name="engine">Dialog ·Îµù XMLÀ» ¾²±â À§ÇÑ Engine ¿ÀºêÁ§Æ®.</param>
        public SortTextDlg(Hnc.Controls.Engine engine)
            : base(engine, "hwp_sort_dlg.xml", "SortTextDlg")
        {
            // Each of the three method controls gets the same forbidden method, AddString.
            AddForbiddenMethod(SortTextDlg.BtnMethod1, "AddString");
            AddForbiddenMethod(SortTextDlg.BtnMethod2, "AddString");
            AddForbiddenMethod(SortTextDlg.BtnMethod3, "AddString");


            // The check boxes and the year-base edit and spin controls are all put through
            // AddVisibilityCollapseControl.
            AddVisibilityCollapseControl(SortTextDlg.BtnJaso);
            AddVisibilityCollapseControl(SortTextDlg.BtnFromRear);
            AddVisibilityCollapseControl(SortTextDlg.BtnJasoReverse);
            AddVisibilityCollapseControl(SortTextDlg.BtnYearBase);

            AddVisibilityCollapseControl(SortTextDlg.EditYearBase);
            AddVisibilityCollapseControl(SortTextDlg.SpinYearBase);
            AddVisibilityCollapseControl(SortTextDlg.EditYearBaseDash);
            AddVisibilityCollapseControl(SortTextDlg.EditYearBaseEnd);
        }

        protected override void OnInitControl(Hnc.Controls.Views.View view)
        {
            if (view.Id == "IDC_SCROLLBAR_SORT")
            {
                // Data1 of the scroll bar's control properties is expected to hold ScrollData,
                // which is initialized here with null for both arguments.
                XControl.ScrollData scrollData = GetControlProperties(view.Id).Data1 as XControl.ScrollData;
                scrollData.Initialize(null, null);
            }
        }
    }
}
