/*
 * On each update, copies OnIsChecked into IsChecked on widgets that implement ICheckable and skips
 * all other widgets.
 */
using Hnc.Controls.Widgets;
using Hword;
using HwordAppModule;

namespace Hword.Updater
{
    internal class HwordCheckableUpdater : HwordUpdater
    {
        public HwordCheckableUpdater()
        {
        }

        protected override void OnUpdate(Widget widget, int flag)
        {
            ICheckable checkable = widget as ICheckable;
            if (checkable == null)
            {
                return;
            }
            checkable.IsChecked = new bool?(OnIsChecked());
        }

        /// <summary>
        /// By default asks HwordActionManager.UpdateAction about the active frame's marker, view
        /// and document, and returns only the checked flag. The enabled flag it also fills is
        /// dropped. ActionID 0 reads as unchecked without any query.
        /// </summary>
        protected virtual bool OnIsChecked()
        {
            if (ActionID == 0)
            {
                return false;
            }
            bool enabled = false;
            bool isChecked = false;
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
            HwordActionManager.GetInstance().UpdateAction(activeFrame.Marker, activeFrame.ActiveView.GetViewProxy(), activeFrame.Document, ActionID, ref enabled, ref isChecked);
            return isChecked;
        }
    }
}
