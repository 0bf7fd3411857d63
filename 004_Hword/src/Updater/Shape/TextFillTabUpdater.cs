/*
 * Selects the tab matching the current text fill type, taken from the UI helper's text fill type
 * index.
 */
using HwordAppModule;

namespace Hword.Updater.Shape
{
    using Hnc.Controls.Widgets;

    internal class TextFillTabUpdater : HwordUpdater
    {
        #region Overrides of HwordUpdater

        protected override void OnUpdate(Widget widget, int flag)
        {
            // A null widget, a widget that is not a Tab, or a missing helper leaves the tab
            // unchanged.
            if (widget == null)
            {
                return;
            }

            Tab tab = widget as Tab;
            if (tab == null)
            {
                return;
            }

            HwordUIHelper helper = HwordFrame.GetUIHelper();
            if (helper == null)
            {
                return;
            }

            // The helper's index is assigned directly, with no range check here.
            int typeIndex = helper.GetTextFillTypeIndex();
            tab.SelectedIndex = typeIndex;
        }

        #endregion
        
    }
}
