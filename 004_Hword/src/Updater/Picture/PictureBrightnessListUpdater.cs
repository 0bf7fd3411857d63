/*
 * Highlights the current brightness preset in one of two lists. The UI helper gives a group and
 * item pair for this ActionID, and the item goes only to the list whose id matches that group.
 */
using System;
using System.Collections.Generic;

using Hnc.Controls.Widgets;
using Hword.Util;
using Hnc.Controls.Panels;
using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Updater.Picture
{
    /// <summary>
    /// 图片/图像/亮度列表
    /// </summary>
    class PictureBrightnessListUpdater : HwordSelectEditableUpdater
    {
        protected override int OnGetSelectedIndex(string id)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) { return -1; }

            HwordUIHelper uiHelper = frame.FrameProxy.GetUIHelper();

            KeyValuePair<int, int> tem = uiHelper.GetSelctionIndex(this.ActionID);
            int groupIndex = tem.Key;
            int itemIndex = tem.Value;

            int id_type = -1;

            // IDC_Light is group 0 and IDC_Dark is group 1, so a pair (1, 3) gives 3 to IDC_Dark
            // and -1 to IDC_Light.
            if (id.Equals("IDC_Light"))
            {
                id_type = 0;
            }
            else if (id.Equals("IDC_Dark"))
            {
                id_type = 1;
            }

            if (groupIndex == id_type)
            {
                return itemIndex;
            }

            return -1;
        }
    }
}
