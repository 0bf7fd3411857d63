/*
 * Picks between two variants of a widget by id, so that only the variant matching the TFOffice
 * mode is shown.
 */
using Hnc.Controls;
using static Hnc.Controls.AttrType;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;

using Hword;


namespace Hword.Updater.Edit
{
    class ConvertFullHalfWidthDlgUpdater : HwordUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);

            bool tfOffice = widget.Engine.Framework.IsOption("TFOffice");
            bool idTF = widget.Id == "IDC_TFOffice";

            // Because && binds tighter than ||, this reads as agreement between the option and the
            // IDC_TFOffice id. Agreement makes the widget visible, and disagreement collapses it.
            if (tfOffice && idTF || !tfOffice && !idTF)
            {
                widget.Visibility = Visibility.Visible;
            }
            else
            {
                widget.Visibility = Visibility.Collapsed;
            }
        }
    }
}
