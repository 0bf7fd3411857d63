/*
 * Workspace item that redraws its style list by calling Update(-1) on each size change, when that
 * list exists.
 */
using System.Collections.Generic;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;

namespace Hword.Dlg
{
     public class StyleWS : WorkspaceItem
    {
        public StyleWS()
            : base(HwordApp.ControlEngine)
        {

        }

        public override void NotifySizeChanged()
        {
            Hnc.Controls.Widgets.List stylelist = this.Find("IDC_WS_StyleList", true) as Hnc.Controls.Widgets.List;
            if (stylelist != null)
                stylelist.Update(-1);
        }
    }
}
