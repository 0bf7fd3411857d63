/*
 * Reports the recolor preset to highlight as the item half of the group and item pair the UI
 * helper returns for this ActionID, ignoring the group.
 */
using System.Collections.Generic;

using Hnc.Controls.Widgets;
using Hword.Util;
using Hnc.Controls.Panels;
using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Updater.Picture
{
    /// <summary>
    /// 图片/图像/重色更新
    /// </summary>
    class PictureRecolorUpdater : GroupListPictureActor
    {
        protected override int OnGetSelectedIndex(string id)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            // No active frame gives -1.
            if (frame == null) { return -1; }

            HwordUIHelper uiHelper = frame.FrameProxy.GetUIHelper();

            KeyValuePair<int, int> tem = uiHelper.GetSelctionIndex(this.ActionID);
            int groupIndex = tem.Key;
            int itemIndex = tem.Value;

            return itemIndex;
        }
    }
}
