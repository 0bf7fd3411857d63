/*
 * Serves as a selectable picture list whose selected index comes from the active frame's UI
 * helper. The helper returns a group and item pair for this ActionID, and only the item part is
 * reported.
 */
using System.Collections.Generic;
using System.Windows;

using Hnc.Controls.Panels;
using Hnc.Controls.Widgets;
using Hnc.Office.Util;
using HncParameterSetModule;
using Hword.Util;
using HwordAppModule;

namespace Hword.Updater.Picture
{
    class GroupListPictureActor : HwordSelectEditableUpdater
    {
        protected override int OnGetSelectedIndex(string id)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) { return -1; }

            HwordUIHelper uiHelper = frame.FrameProxy.GetUIHelper();

            KeyValuePair<int, int> tem = uiHelper.GetSelctionIndex(this.ActionID);
            int groupIndex = tem.Key;
            int itemIndex = tem.Value;

            return itemIndex;
        }
    }
}
