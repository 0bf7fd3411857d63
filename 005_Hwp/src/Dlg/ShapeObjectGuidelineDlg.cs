/*
 * Defines the guideline-settings dialog for shape objects as a page dialog with one common page.
 * That page binds four check boxes and three radio selections to parameter-set items, covering the
 * on/off and display options, tooltip and size info, line type, solid line and apply-to-all.
 * Values move between the controls and the set through the binder given to OnBindData.
 */
using Hnc.Controls.Widgets;
using Hwp.XControl;

namespace Hwp.Dlg
{
    /// <summary>
    /// "기본 쉡 안내선 설정/도형 개체 안내선 설정" Dialog 정보입니다.
    /// </summary>
    internal sealed class ShapeObjectGuidelineDlg : PageDialog
    {
        /// <summary>
        /// Dialog 생성자입니다.
        /// </summary>
        /// <param name="engine">Dialog의 Engine입니다.</param>
        public ShapeObjectGuidelineDlg(Hnc.Controls.Engine engine)
            : base(engine, "common_shape_object_guideline_dlg_hwp.xml", new ShapeObjectGuidelineDlg_CommonPage())
        {
        }
    };

    /// <summary>
    /// 공통 페이지 정보입니다.
    /// </summary>
    internal sealed class ShapeObjectGuidelineDlg_CommonPage : DialogPage
    {
        protected override void OnBindData(ParameterSetBinder binder)
        {
            base.OnBindData(binder);

            // Check boxes are bound as checkable, each to one boolean parameter.
            binder.BindCheckable(CommonAppControlDataLibrary.IDC_CHECK_MAGNET, ParameterSetID.PID_ENABLE_PLACEMENT);
            binder.BindCheckable(CommonAppControlDataLibrary.IDC_CHECK_SHOW, ParameterSetID.PID_SHOW_PLACEMENT);
            binder.BindCheckable(CommonAppControlDataLibrary.IDC_CHECK_TOOLTIP, ParameterSetID.PID_SHOW_PLACEMENT_TOOLTIP);
            binder.BindCheckable(CommonAppControlDataLibrary.IDC_CHECK_TOOLTIP_SIZEINFO, ParameterSetID.PID_SHOW_PLACEMENT_SIZEINFO);

            // Radios are bound as selectable, so the selected index is what gets stored in each
            // parameter.
            binder.BindSelectable(CommonAppControlDataLibrary.IDC_RADIO_SELECT, ParameterSetID.PID_PLACEMENT_LINE_TYPE);
            binder.BindSelectable(CommonAppControlDataLibrary.IDC_RADIO_SOLID_LINE, ParameterSetID.PID_PLACEMENT_SOLID_LINE);

            binder.BindSelectable(CommonAppControlDataLibrary.IDC_RADIO_PAGE, ParameterSetID.PID_PLACEMENT_APPLY_ALL);
        }
    };
}
