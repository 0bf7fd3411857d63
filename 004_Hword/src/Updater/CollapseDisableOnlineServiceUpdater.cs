/*
 * Updater that hides its widget whenever the framework's DisableOnlineService option equals 1. In
 * that case IsVisible reports false, and OnVisible collapses the widget and clears IsCustom on its
 * command. For any other option value, visibility is left as the base left it.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using static Hnc.Controls.AttrType;


namespace Hword.Updater
{
    class CollapseDisableOnlineServiceUpdater : HwordUpdater, Hnc.Controls.IOptionalVisibility
    {
        public virtual bool IsVisible(Widget widget)
        {
            if (((Hnc.Controls.Framework)HwordApp.Framework).GetOption("DisableOnlineService") == 1)
                return false;
            return true;
        }

        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);

            if (((Hnc.Controls.Framework)HwordApp.Framework).GetOption("DisableOnlineService") == 1)
            {
                widget.Visibility = Visibility.Collapsed;

                if (widget.CommandRef != null)
                    widget.CommandRef.IsCustom = false;
            }
        }
    }
}
