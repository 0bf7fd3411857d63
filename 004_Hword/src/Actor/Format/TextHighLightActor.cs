/*
 * Applies a highlight color index chosen in a widget. The previous index is read from the engine
 * site and the new one comes from GetSelectedIndex. The new index is stored in both the engine
 * site and the app property before being applied; a sender that is not a Widget returns false
 * before any of this happens.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using setInfo = HncParameterSetModule;
using Hnc.Office.Dlg;
using HwordAppModule;

namespace Hword.Actor.Format
{
    internal class TextHighLightActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            Widget widget = args.Sender as Widget;
            if (null == widget)
            {
                return false;
            }

            // 当前设置的颜色索引
            int nCurIndex = -1;
            HwordApp.Instance.EngineSiteProxy.GetProperty(
                (uint)HwordAppModule.HwordSiteProperty.HwordSitePropertyTextMarkerColor, ref nCurIndex);

            // 给用户设置的颜色索引
            int nSelectedIndex = GetSelectedIndex(widget);

            // 设置标记颜色
            HwordApp.Instance.EngineSiteProxy.SetProperty(
                    (uint)HwordAppModule.HwordSiteProperty.HwordSitePropertyTextMarkerColor, nSelectedIndex);

            HwordApp.Instance.AppProperty.SetProperty(
                HwordDefine.Default.FrameProperty.PROPERTY_TEXT_HIGHTLIGHT_COLOR_INDEX, nSelectedIndex);

            HwordAppModule.HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;

            if (HwordAppModule.HwordSelectionType.HwordSelectionTypePicPen != marker.GetSelectionType())
            {
                marker.SetCharShapeHighlightIndex(nSelectedIndex);
                return true;
            }

            // In pen mode, picking the color already in effect turns highlighting off: with a
            // current index of 3, selecting 3 gives false and selecting 5 gives true.
            bool bEnable = !(nCurIndex == nSelectedIndex);
            // 画笔模式，根据颜色是否改变确定是否开启高亮
            marker.SetMouseModeHighLight(bEnable);
            return true;
        }
        /// <summary>
        /// Returns -1 here, and subclasses override it to read the widget. An actor that keeps this
        /// version applies index -1.
        /// </summary>
        protected virtual int GetSelectedIndex(Widget widget)
        {
            return -1;
        }
    }
}
