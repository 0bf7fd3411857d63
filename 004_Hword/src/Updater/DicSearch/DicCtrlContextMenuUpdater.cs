/*
 * Drives the context menu of a dictionary search result control. SearchResultUpdater hooks the
 * control's ExecuteContextMenu event during updates. When the event fires, the handler loads the
 * menu, copies the control's enable and check style flags into static fields, and opens the menu.
 * The item updaters then read that shared static state to enable or check one menu item each, so
 * they need the handler to have run first. The copy updater instead finds the result control in
 * the current frame's workspace and enables copy from that control's text selection.
 */
using System;

using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hnc.Office.Controls.Widgets;
using System.Windows.Documents;

namespace Hword.Updater.DicSearch
{
    /// <summary>
    /// Base that holds state shared by every updater derived from it. The fields are static, so one
    /// menu load and one snapshot of the style flags serve all item updaters. The next time the
    /// menu opens, they are overwritten.
    /// </summary>
    class DicCtrlContextMenuUpdater : HwordUpdater
    {
        /// <summary>
        /// Flags for the view styles the control can show. A menu item is enabled when its bit is
        /// set here.
        /// </summary>
        protected static DicCtrlViewStyle enableStyle;
        /// <summary>
        /// Flags for the view styles that are currently on. An item is checked only when its bit is
        /// set both here and in enableStyle.
        /// </summary>
        protected static DicCtrlViewStyle checkStyle;
        /// <summary>
        /// The menu last loaded by the event handler. Item updaters call methods on it directly, so
        /// the handler must have assigned it before they run.
        /// </summary>
        protected static ContextMenu contextMenu;
    }

    class SearchResultUpdater : DicCtrlContextMenuUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null) return;
            DicCtrl dicCtrl = widget as DicCtrl;
            if (dicCtrl == null) return;

            // Removing the handler before adding it keeps exactly one subscription, however many
            // times OnUpdate runs for the same control.
            dicCtrl.ExecuteContextMenu -= dicCtrl_ExecuteContextMenu;
            dicCtrl.ExecuteContextMenu += dicCtrl_ExecuteContextMenu;

            // When the check state equals the NONE value, it is set to 255, which has all eight
            // low bits on.
            if (dicCtrl.DicManager.GetCheckState() == (int)DicCtrlViewStyle.DICCTRLVIEWSTYLE_NONE)
            {
                dicCtrl.DicManager.SetCheckState(255);
            }
        }

        /// <summary>
        /// Runs when the control asks for its context menu. The handler unsubscribes itself first,
        /// so a later OnUpdate must subscribe it again before the next request is handled here.
        /// </summary>
        void dicCtrl_ExecuteContextMenu(object sender, EventArgs e)
        {
            DicCtrl dicCtrl = sender as DicCtrl;
            if (dicCtrl == null) return;

            dicCtrl.ExecuteContextMenu -= dicCtrl_ExecuteContextMenu;

            Widget owner = sender as Widget;
            if (owner == null) return;

            // Loads the menu by id into the shared field. If the load yields null, the handler
            // returns before the styles are captured, and the field stays null.
            contextMenu = HwordApp.ContextMenuManager.Load("IDC_DicCtrlMenu", false);
            if (contextMenu == null) return;

            // Both flag sets are captured just before the menu opens. This gives every item
            // updater the same view of the control while the menu is shown.
            enableStyle = (DicCtrlViewStyle)dicCtrl.DicManager.GetEnableState();
            checkStyle = (DicCtrlViewStyle)dicCtrl.DicManager.GetCheckState();

            HwordApp.ContextMenuManager.Open(contextMenu, owner, owner);
        }
    }

    class DicCtrlCopyUpdater : DicCtrlContextMenuUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            // Ignores the widget argument and looks up the result control by id in the current
            // frame's workspace. If no such control is found, the menu is not touched.
            DicCtrl dicCtrl = (HwordApp.FrameManager.CurrentFrame.WorkspaceManager.Find("IDC_DICCTRL_SearchResult", true)) as DicCtrl;
            if (dicCtrl == null) return;

            TextSelection selection = dicCtrl.Selection;
            // Copy is enabled exactly when the selection is non-empty. With no text selected, it
            // is disabled.
            contextMenu.EnableMenuItem("IDC_DicCtrlCopy", !selection.IsEmpty);
        }
    }

    class ChangeTypeUpdater : DicCtrlContextMenuUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            contextMenu.EnableMenuItem("IDC_ChangeType", (enableStyle & DicCtrlViewStyle.DICCTRLVIEWSTYLE_TYPEWITH) != DicCtrlViewStyle.DICCTRLVIEWSTYLE_NONE);
            // The item is checked only when the bit is set in both snapshots. A style that is on
            // but not available therefore shows unchecked.
            contextMenu.CheckMenuItem("IDC_ChangeType", (enableStyle & DicCtrlViewStyle.DICCTRLVIEWSTYLE_TYPEWITH) != DicCtrlViewStyle.DICCTRLVIEWSTYLE_NONE && 
                (checkStyle & DicCtrlViewStyle.DICCTRLVIEWSTYLE_TYPEWITH) != DicCtrlViewStyle.DICCTRLVIEWSTYLE_NONE);
        }
    }

    class MeaningUpdater : DicCtrlContextMenuUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            // Same enable and check rule as the type item, keyed on the MEAN bit.
            contextMenu.EnableMenuItem("IDC_Meaning", (enableStyle & DicCtrlViewStyle.DICCTRLVIEWSTYLE_MEAN) != DicCtrlViewStyle.DICCTRLVIEWSTYLE_NONE);
            contextMenu.CheckMenuItem("IDC_Meaning", (enableStyle & DicCtrlViewStyle.DICCTRLVIEWSTYLE_MEAN) != DicCtrlViewStyle.DICCTRLVIEWSTYLE_NONE &&
               (checkStyle & DicCtrlViewStyle.DICCTRLVIEWSTYLE_MEAN) != DicCtrlViewStyle.DICCTRLVIEWSTYLE_NONE);
        }
    }

    class DicIdiomUpdater : DicCtrlContextMenuUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            // Same rule, keyed on the PHRASE bit.
            contextMenu.EnableMenuItem("IDC_Idiom", (enableStyle & DicCtrlViewStyle.DICCTRLVIEWSTYLE_PHRASE) != DicCtrlViewStyle.DICCTRLVIEWSTYLE_NONE);
            contextMenu.CheckMenuItem("IDC_Idiom", (enableStyle & DicCtrlViewStyle.DICCTRLVIEWSTYLE_PHRASE) != DicCtrlViewStyle.DICCTRLVIEWSTYLE_NONE &&
               (checkStyle & DicCtrlViewStyle.DICCTRLVIEWSTYLE_PHRASE) != DicCtrlViewStyle.DICCTRLVIEWSTYLE_NONE);
        }
    }

    class ExamSentenceUpdater : DicCtrlContextMenuUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            // Same rule, keyed on the EXAMPLE bit.
            contextMenu.EnableMenuItem("IDC_ExamSentence", (enableStyle & DicCtrlViewStyle.DICCTRLVIEWSTYLE_EXAMPLE) != DicCtrlViewStyle.DICCTRLVIEWSTYLE_NONE);
            contextMenu.CheckMenuItem("IDC_ExamSentence", (enableStyle & DicCtrlViewStyle.DICCTRLVIEWSTYLE_EXAMPLE) != DicCtrlViewStyle.DICCTRLVIEWSTYLE_NONE &&
               (checkStyle & DicCtrlViewStyle.DICCTRLVIEWSTYLE_EXAMPLE) != DicCtrlViewStyle.DICCTRLVIEWSTYLE_NONE);
        }
    }

    class DerivativeUpdater : DicCtrlContextMenuUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            // Same rule, keyed on the EXPRESSION bit.
            contextMenu.EnableMenuItem("IDC_Derivative", (enableStyle & DicCtrlViewStyle.DICCTRLVIEWSTYLE_EXPRESSION) != DicCtrlViewStyle.DICCTRLVIEWSTYLE_NONE);
            contextMenu.CheckMenuItem("IDC_Derivative", (enableStyle & DicCtrlViewStyle.DICCTRLVIEWSTYLE_EXPRESSION) != DicCtrlViewStyle.DICCTRLVIEWSTYLE_NONE &&
                (checkStyle & DicCtrlViewStyle.DICCTRLVIEWSTYLE_EXPRESSION) != DicCtrlViewStyle.DICCTRLVIEWSTYLE_NONE);
        }
    }

    class DicCtrlReferenceUpdater : DicCtrlContextMenuUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            // Same rule, keyed on the SYMYANT bit.
            contextMenu.EnableMenuItem("IDC_DicCtrlReference", (enableStyle & DicCtrlViewStyle.DICCTRLVIEWSTYLE_SYMYANT) != DicCtrlViewStyle.DICCTRLVIEWSTYLE_NONE);
            contextMenu.CheckMenuItem("IDC_DicCtrlReference", (enableStyle & DicCtrlViewStyle.DICCTRLVIEWSTYLE_SYMYANT) != DicCtrlViewStyle.DICCTRLVIEWSTYLE_NONE &&
                (checkStyle & DicCtrlViewStyle.DICCTRLVIEWSTYLE_SYMYANT) != DicCtrlViewStyle.DICCTRLVIEWSTYLE_NONE);
        }
    }
}
