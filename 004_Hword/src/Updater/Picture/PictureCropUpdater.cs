/*
 * Decides whether the picture crop command is enabled, using the same test as the crop grid. The
 * selection must be an active shape flagged as a picture, and it must not be a multi-selection,
 * video, chart or group. A missing UI helper, marker or nested set 551 each gives false.
 */
using Hnc.Controls.Widgets;
using Hword.Util;
using Hnc.Controls.Panels;
using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Updater.Picture
{
    /// <summary>
    /// 图片/图像/设置图片格式/图片源剪裁
    /// </summary>
    class PictureCropUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null) { return false; }

            HncParameterSet para = uiHelper.GetParameterSet(ParameterType.Picture, -1, -1);

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy marker = frame.Marker;
            if (marker == null) { return false; }
               
            // 是否可用
            bool controllable = false;
            
            // 多选图形
            bool isMultiSelShape = marker.IsShapeHandlerMultiSelected();
            // 选中Video
            bool isSelectVideo = false;
            bool isSelectPic = false;
            bool isGroup = false;
            bool isSelectShape = false;
            bool bChart = false;

            // The video flag comes from the outer set and is replaced by the nested set's value
            // when 548 exists there.
            if (para.ItemExist(548))
            {
                isSelectVideo = (para.GetUInt(548) == 1 ? true : false);
            }

            SelectionType selectionType = marker.GetSelectionType();
    
            // Only SelectionType.HwordActiveShape counts as a shape selection.
            if (selectionType == SelectionType.HwordActiveShape)
            {
                isSelectShape = true;
            }

            if (!para.ItemExist(551))
            {
                return false;
            }

            // The nested set is read once and disposed before the decision, since only the four
            // flags are needed from it.
            HncParameterSet shape = para.GetItemSet(551);

            if (shape.ItemExist(548))
            {
                isSelectVideo = (shape.GetUInt(548) == 1 ? true : false);
            }

            if (shape.ItemExist(521))
            {
                isSelectPic = (shape.GetUInt(521) == 1 ? true : false);
            }

            if (shape.ItemExist(520))
            {
                isGroup = (shape.GetUInt(520) == 1 ? true : false);
            }

            if (shape.ItemExist(519))
            {
                bChart = (shape.GetUInt(519) == 1 ? true : false);
            }

            shape.Dispose();
            shape = null;

            if (isSelectShape)
            {
                if (isSelectPic)
                {
                    controllable = true;
                }
            }

            // Any exclusion overrides the picture check; for example, a grouped picture shape
            // gives false.
            if (isMultiSelShape || isSelectVideo || bChart || isGroup)
            {
                controllable = false;
            }
            
            return controllable;
        }
    }
}
