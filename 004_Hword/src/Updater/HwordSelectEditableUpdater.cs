/*
 * Base for select-editable widgets. Each update runs OnInit, sets IsEnabled from OnIsEnabled, then
 * sets SelectedIndex from the subclass's OnGetSelectedIndex for the widget's Id, in that order.
 */
using Hnc.Controls.Widgets;
using Hword;
using HwordAppModule;

namespace Hword.Updater
{
    internal abstract class HwordSelectEditableUpdater : HwordUpdater
    {
        protected HwordSelectEditableUpdater()
        {
        }

        protected abstract int OnGetSelectedIndex(string id);

        protected override void OnUpdate(Widget widget, int flag)
        {
            ISelectEditable selectEditable = widget as ISelectEditable;
            if (selectEditable == null)
            {
                return;
            }
            OnInit(widget);
            selectEditable.IsEnabled = OnIsEnabled();
            // The widget must also implement ISelectable, or this explicit cast throws
            // InvalidCastException.
            ISelectable selectable = (ISelectable)selectEditable;
            selectable.SelectedIndex = OnGetSelectedIndex(selectable.Id);
        }

        protected virtual void OnInit(Widget widget)
        {
        }

        /// <summary>
        /// Returns -1 when there is no UI helper, otherwise the helper's stored index for ctrlID.
        /// </summary>
        protected virtual int GetSelectedIndex(int ctrlID)
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return -1;
            }
            return uiHelper.GetSelctionIndex(ctrlID).Value;
        }
    }
}
