/*
 * Reports the selected contrast preset to whichever of two lists matches the selection group the
 * UI helper returns for this ActionID, and -1 to the other.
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
    /// 图片/图像/对比度列表
    /// </summary>
    class PictureContrastListUpdater : HwordSelectEditableUpdater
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

            // IDC_High is group 0 and IDC_Low is group 1, so a pair (0, 2) highlights item 2 in
            // IDC_High only; any other id keeps -1.
            if (id.Equals("IDC_High"))
            {
                id_type = 0;
            }
            else if (id.Equals("IDC_Low"))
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
