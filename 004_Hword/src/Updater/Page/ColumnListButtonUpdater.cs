/*
 * Decides whether the column-count control is enabled by putting the active frame and its marker
 * through a chain of early-exit checks. The first check that fails returns false, and only a
 * selection that passes every check enables the control. The checks run in this order: story type,
 * document protection, read-only mode, selection type, text box, frame, then math.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Page
{
    class ColumnListButtonUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
            HwordFrame frameProxy = HwordFrameManager.Instance.ActiveFrame;
            // A missing active frame gives a null marker here, so the next check covers both cases
            // without dereferencing frameProxy.
            HwordMarkerProxy marker = null == frameProxy ? null : frameProxy.Marker;
            if (null == marker)
            {
                return false;
            }

            StoryType storyType = marker.GetStoryType();    //不允许 页眉页脚 和 脚注尾注 设置栏数
            if (null == marker || storyType == StoryType.stoHeader || storyType == StoryType.stoFooter ||
                storyType == StoryType.stoFootNote || storyType == StoryType.stoEndNote)
            {
                return false;   
            }

            if (marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState())
            {
                return false;
            }

            // frameProxy cannot be null at this point, because a null frame already returned
            // through the marker check.
            bool readOnly = frameProxy.Document.GetReadOnlyMode();
            if (readOnly)
                return false;

            // Besides math, chart-related selections (chart, chart title, chart legend), word art,
            // frames and table drawing all disable the control.
            SelectionType type = marker.GetSelectionType();

            //   数学公式禁用
            if (type == SelectionType.seMath ||
                type == SelectionType.seChart ||
                type == SelectionType.seWordArt ||
                type == SelectionType.seFrame ||
                type == SelectionType.seChartTitleMax ||
                type == SelectionType.seChartLegendMax ||
                type == SelectionType.seTableDraw)       // 图形编辑禁用
            {
                return false;
            }

            if (marker.IsInTextBox())
            {
                return false;
            }

            // The typing-frame selection type is tested here together with IsInFrame, separately
            // from the seFrame case above.
            if (marker.IsInFrame()
               || type == SelectionType.seTypingFrame)  // 图文框禁用
            {
                return false;
            }
            if (marker.IsInMathContainer()
                || marker.IsOnlyMathSelection())// 公式编辑的时候禁用
            {
                return false;
            }
            return true;
        }
    }
}
