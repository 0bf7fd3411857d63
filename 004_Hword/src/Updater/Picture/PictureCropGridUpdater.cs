/*
 * Fills the four crop spin boxes of the picture format grid from the selected shape and enables
 * them only for a single, plain picture. It reads the Picture parameter set and its nested shape
 * set 551, then turns the four crop offsets into lengths using the picture size. The lengths are
 * converted with HwordUnitConverter, and the grid is disabled when cropping is not allowed. It
 * returns early when the widget is not a Grid, no UI helper exists, or set 551 is missing.
 */
using Hnc.Controls.Widgets;
using Hword.Util;
using Hnc.Controls.Panels;
using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Updater.Picture
{
    /// <summary>
    /// 图片/图像/设置图片格式/图片源剪裁/Grid
    /// </summary>
    class PictureCropGridUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            Grid grid = widget as Grid;
            if (grid == null) { return; }

            // 获得设定面板参数集init
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null) { return; }
            HncParameterSet para = uiHelper.GetParameterSet(ParameterType.Picture, -1, -1);
   
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy marker = frame.Marker;
               
            // 是否可用
            bool controllable = false;
            
            // 判断是否为多选图形
            bool isMultiSelShape = marker.IsShapeHandlerMultiSelected();
            // 判断是否为动画
            bool isSelectVideo = false;
            bool isSelectPic = false;
            bool isGroup = false;
            bool isSelectShape = false;
            bool bChart = false;

            if (para.ItemExist(548))
            {
                // The video flag is read from the outer set first, then overwritten if the nested
                // shape set also holds 548.
                isSelectVideo = (para.GetUInt(548) == 1 ? true : false);
            }

            SelectionType selectionType = marker.GetSelectionType();
    
            if (selectionType == SelectionType.HwordActiveShape)
            {
                isSelectShape = true;
            }

            // Without nested set 551 there is nothing to show, so the spins keep their previous
            // values and enablement.
            if (!para.ItemExist(551))
            {
                return;
            }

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

            // Cropping is enabled only for an active shape selection flagged as a picture; a
            // multi-selection, video, chart or group then forces it off.
            if (isSelectShape)
            {
                if (isSelectPic)
                {
                    controllable = true;
                }
            }

            if (isMultiSelShape || isSelectVideo || bChart || isGroup)
            {
                controllable = false;
            }

            // 获得图片实际尺寸
            float picWidth = para.GetFloat(525);
            // The picture size comes from the outer set, and the offsets come from the nested
            // shape set.
            float picHeight = para.GetFloat(530);

            float curCropLeftOffset = shape.GetFloat(514);
            float curCropTopOffset = shape.GetFloat(515);
            float curCropRightOffset = shape.GetFloat(516);
            float curCropBottomOffset = shape.GetFloat(517);

            // 剪裁比率
            float cropRatioF = picWidth / (1 - (curCropLeftOffset + curCropRightOffset));
            float cropRatioH = picHeight / (1 - (curCropTopOffset + curCropBottomOffset));

            // 剪裁尺寸
            curCropLeftOffset = curCropLeftOffset * cropRatioF;
            curCropTopOffset = curCropTopOffset * cropRatioH;
            curCropRightOffset = curCropRightOffset * cropRatioF;
            curCropBottomOffset = curCropBottomOffset * cropRatioH;
            
            // 剪裁公共UI框赋值 
            var CropLeftOffsetSpin = grid.Find("IDC_Left", true) as Spin;
            if (CropLeftOffsetSpin != null)
            {
                CropLeftOffsetSpin.Value = HwordUnitConverter.ConvertTwipToEmu(curCropLeftOffset);
                CropLeftOffsetSpin.IsEnabled = controllable;
            }

            var CropTopOffsetSpin = grid.Find("IDC_Top", true) as Spin;
            if (CropTopOffsetSpin != null)
            {
                CropTopOffsetSpin.Value = HwordUnitConverter.ConvertTwipToEmu(curCropTopOffset);
                CropTopOffsetSpin.IsEnabled = controllable;
            }
            
            var CropRightOffsetSpin = grid.Find("IDC_Right", true) as Spin;
            if (CropRightOffsetSpin != null)
            {
                CropRightOffsetSpin.Value = HwordUnitConverter.ConvertTwipToEmu(curCropRightOffset);
                CropRightOffsetSpin.IsEnabled = controllable;
            }
            
            var CropBottomOffsetSpin = grid.Find("IDC_Bottom", true) as Spin;
            if (CropBottomOffsetSpin != null)
            {
                CropBottomOffsetSpin.Value = HwordUnitConverter.ConvertTwipToEmu(curCropBottomOffset);
                CropBottomOffsetSpin.IsEnabled = controllable;
            }

            // The whole grid is also disabled when cropping is not allowed.
            if (!controllable)
            {
                widget.IsEnabled = false;
            }

            // The nested set is disposed once all values have been read from it.
            shape.Dispose();
            shape = null;
        }
    }
}
