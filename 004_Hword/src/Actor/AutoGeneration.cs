/*
 * Declares actors for inserting text boxes. The horizontal and vertical ones add nothing to
 * HwordActor. The template actor takes the index picked in a List widget and hands it to the
 * active frame as a group-item selection.
 */
namespace Hword.Actor
{
    using System.Collections.Generic;
    using System.Windows;
    using Hnc.Controls;
    using Hnc.Controls.Manager;
    using Hnc.Controls.Views;
    using Hnc.Controls.Widgets;
    using Hnc.Office.Dlg;
    using Hnc.Office.Util;
    using Hword.Updater;
    using HncOfficeModule;
    using HncParameterSetModule;

    internal class InsertHorizTextBoxActor : HwordActor
    {
    }

    internal class InsertVertTextBoxActor : HwordActor
    {
    }

    internal class InsertTextBoxTemplateActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return false;

            List c = args.Sender as List;
            if (c == null || c.Id == null)
                return false;

            // A negative index means nothing is picked in the list, so no template is applied and
            // the run returns false.
            int listItemSelectedIndex = c.SelectedIndex;
            if (listItemSelectedIndex < 0)
                return false;

            return HwordAppModule.HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(
                frame.FrameProxy, this.ActionId, 0, listItemSelectedIndex, false);
        }
    }
}
