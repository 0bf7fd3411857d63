/*
 * Declares page, break, column, header and footer actors that add nothing to HwordActor, plus five
 * list actors for headers, footers and page number positions. Each list actor reads the active
 * frame and the List that raised the event. It stops with false when either is missing or no row
 * is selected, and otherwise passes the selected row in group 0 to
 * HwordFrameWidgetEventHandleHelper.OnGroupItemSelected. Only the command id differs between them,
 * and the helper's result is returned as is.
 */
using Hnc.Controls;

namespace Hword.Actor.Page
{
    /// <summary>
    /// Empty subclasses like this one take all their behaviour from HwordActor.
    /// </summary>
    class NewPageActor : HwordActor
    {
    }

    class BreakPageActor : HwordActor
    {
    }

    class BreakColumnActor : HwordActor
    {
    }

    class StartNextPageActor : HwordActor
    {
    }

    class ContinuousActor : HwordActor
    {
    }

    class StartNextEvenPageActor : HwordActor
    {
    }

    class StartNextOddPageActor : HwordActor
    {
    }

    class SingleColumnActor : HwordActor
    {
    }

    class TwinsColumnActor : HwordActor
    {
    }

    class TripltesColumnActor : HwordActor
    {
    }

    class LeftColumnActor : HwordActor
    {
    }

    class RightColumnActor : HwordActor
    {
    }

    class RemoveCurrentPageActor : HwordActor
    {
    }

    /// <summary>
    /// Sends the selected header row with command id 54090.
    /// </summary>
    class HeaderListActor : HwordSelectEditableActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }

            Hnc.Controls.Widgets.List list = args.Sender as Hnc.Controls.Widgets.List;
            if (list == null)
            {
                return false;
            }

            // A selection below 0, such as -1, means no row is chosen, so nothing is sent.
            int selectedIndex = list.SelectedIndex;
            if (selectedIndex < 0)
            {
                return false;
            }

            bool rc = false;
            // Group 0 and false are passed by each list actor in this file; only the id changes.
            rc = HwordAppModule.HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(frame.FrameProxy, 54090, 0, selectedIndex, false);

            return rc;
        }
    }

    /// <summary>
    /// Same steps as HeaderListActor, for the footer list with command id 54091.
    /// </summary>
    class FooterListActor : HwordSelectEditableActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // An absent active frame stops the run before the sender is examined.
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }

            Hnc.Controls.Widgets.List list = args.Sender as Hnc.Controls.Widgets.List;
            if (list == null)
            {
                return false;
            }

            int selectedIndex = list.SelectedIndex;
            if (selectedIndex < 0)
            {
                return false;
            }

            bool rc = false;
            rc = HwordAppModule.HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(frame.FrameProxy, 54091, 0, selectedIndex, false);

            return rc;
        }
    }

    /// <summary>
    /// Same steps with command id 54308, for the list named for page numbers at the top.
    /// </summary>
    class InsertPageNumTopActor : HwordSelectEditableActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }

            Hnc.Controls.Widgets.List list = args.Sender as Hnc.Controls.Widgets.List;
            if (list == null)
            {
                return false;
            }

            int selectedIndex = list.SelectedIndex;
            if (selectedIndex < 0)
            {
                return false;
            }

            bool rc = false;
            rc = HwordAppModule.HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(frame.FrameProxy, 54308, 0, selectedIndex, false);

            return rc;
        }

    }

    /// <summary>
    /// Same steps with command id 54309, for the list named for page numbers at the bottom.
    /// </summary>
    class InsertPageNumBottomActor : HwordSelectEditableActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }

            Hnc.Controls.Widgets.List list = args.Sender as Hnc.Controls.Widgets.List;
            if (list == null)
            {
                return false;
            }

            int selectedIndex = list.SelectedIndex;
            if (selectedIndex < 0)
            {
                return false;
            }

            bool rc = false;
            rc = HwordAppModule.HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(frame.FrameProxy, 54309, 0, selectedIndex, false);

            return rc;
        }
    }

    /// <summary>
    /// Same steps with command id 54310, for the list named for page numbers in the margin.
    /// </summary>
    class InsertPageNumMarginActor : HwordSelectEditableActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }

            Hnc.Controls.Widgets.List list = args.Sender as Hnc.Controls.Widgets.List;
            if (list == null)
            {
                return false;
            }

            int selectedIndex = list.SelectedIndex;
            if (selectedIndex < 0)
            {
                return false;
            }

            bool rc = false;
            rc = HwordAppModule.HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(frame.FrameProxy, 54310, 0, selectedIndex, false);

            return rc;
        }
    }

    /// <summary>
    /// Same steps with command id 54311, for the list named for page numbers within the page.
    /// </summary>
    class InsertPageNumPageActor : HwordSelectEditableActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }

            Hnc.Controls.Widgets.List list = args.Sender as Hnc.Controls.Widgets.List;
            if (list == null)
            {
                return false;
            }

            int selectedIndex = list.SelectedIndex;
            if (selectedIndex < 0)
            {
                return false;
            }

            bool rc = false;
            rc = HwordAppModule.HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(frame.FrameProxy, 54311, 0, selectedIndex, false);

            return rc;
        }
    }

    /// <summary>
    /// The header and footer edit and remove actors are empty as well.
    /// </summary>
    class EditHeaderActor : HwordActor
    {
    }

    class RemoveHeaderActor : HwordActor
    {
    }

    class EditFooterActor : HwordActor
    {
    }

    class RemoveFooterActor : HwordActor
    {
    }
}
