/*
 * Removes highlighting on the active frame. Outside pen mode it sets the character highlight index
 * to -1; in pen mode it turns mouse-mode highlighting off. The stored marker color index is left
 * unchanged.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using setInfo = HncParameterSetModule;

namespace Hword.Actor.Format
{
    internal class TextMarkerColorActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwordAppModule.HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            if (HwordAppModule.HwordSelectionType.HwordSelectionTypePicPen != marker.GetSelectionType())
            {
                marker.SetCharShapeHighlightIndex(-1);
                return true;
            }
            // 画笔模式，关闭高亮
            marker.SetMouseModeHighLight(false);
            return true;
        }
    }
}
