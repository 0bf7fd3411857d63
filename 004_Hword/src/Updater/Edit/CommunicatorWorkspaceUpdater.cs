/*
 * Shows a workspace widget unless the framework has either the DisableOnlineService option or the
 * TFOffice option set.
 */
using Hnc.Controls;
using static Hnc.Controls.AttrType;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;

using Hword;


namespace Hword.Updater.Edit
{
    class CommunicatorWorkspaceUpdater : HwordUpdater, IOptionalVisibility
    {
        public bool IsVisible(Widget widget)
        {
            // Either option alone is enough to hide the widget. It returns true only when both
            // options are absent.
            if(widget.Engine.Framework.IsOption("DisableOnlineService") || widget.Engine.Framework.IsOption("TFOffice")) 
            {
                return false;
            }

            return true;
        }

        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);

            // Reuses IsVisible, so the interface answer and the applied visibility always agree.
            if(!IsVisible(widget)) 
            {
                widget.Visibility = Visibility.Collapsed;
            }
            else
            {
                widget.Visibility = Visibility.Visible;
            } 
        }
    }
}
