/*
 * Enables the picture origin-size command only for a drawing selection whose picture type is a
 * plain picture; every other selection or picture type disables it.
 */
using Hword.Util;
using HwordAppModule;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using HncParameterSetModule;

namespace Hword.Updater.Shape
{
    internal class PictureSetOriginSizeUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            HwordAppModule.HwordMarkerProxy markerProxy = HwordFrameManager.Instance.ActiveFrame.Marker;

            if (markerProxy.GetSelectionType() == HwordAppModule.SelectionType.ST_Drawing)
            {
                HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
                HncParameterSet hwordPara = uiHelper.GetParameterSet((ParameterType.PT_Word), -1, -1);

                // When the picture type item is absent, 0 is compared against the picture type
                // instead.
                int pictureType = 0;
                if (hwordPara.ItemExist((int)ParameterItemType.PI_picturetype))
                {
                    pictureType = (int)hwordPara.GetUInt((int)ParameterItemType.PI_picturetype);
                }

                if(pictureType == (int)HwordDefine.PictureType.Picture)
                {
                    // Returning right after enabling means the disable at the end runs only on the
                    // failing paths.
                    widget.IsEnabled = true;
                    return;
                }
            }

            widget.IsEnabled = false;
        }
    }
}
