/*
 * Base for a group of updaters whose widgets are always collapsed. IsVisible returns false
 * unconditionally, so OnVisible takes the collapse branch on every update. The eight empty
 * subclasses inherit this unchanged, and each only supplies a distinct type to attach to widgets.
 */
using static Hnc.Controls.AttrType;
using Hnc.Controls.Widgets;

namespace Hword.Updater
{
    class HwordAIUpdater : HwordUpdater, Hnc.Controls.IOptionalVisibility
    {
        protected override void OnVisible(Widget widget)
        {
            if (IsVisible(widget) == false)
                widget.Visibility = Visibility.Collapsed;
            else
                widget.Visibility = Visibility.Visible;
        }

        public bool IsVisible(Widget widget)
        {
            return false;
        }
    }

    class SmartSearchPenUpdater : HwordAIUpdater { }
    class StartSmartSearchPenUpdater : HwordAIUpdater { }
    class NetfficeOpenUpdater : HwordAIUpdater { }
    class InsertSmartSearchedTextUpdater : HwordAIUpdater { }
    class NetfficeSaveUpdater : HwordAIUpdater { }
    class CancelSearchPenUpdater : HwordAIUpdater { }
    class NetfficeSaveAsUpdater : HwordAIUpdater { }
    class OfficeTalkWorkspaceUpdater: HwordAIUpdater { }
}
