/*
 * Picks between two variants of a widget by id, so that the shown variant matches the TFOffice
 * mode.
 */
using Hnc.Controls;
using static Hnc.Controls.AttrType;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;

using Hword;


namespace Hword.Updater.Edit
{
    class ConvertCaseDlgUpdater : HwordUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);

            bool tfOffice = widget.Engine.Framework.IsOption("TFOffice");
            bool idTF = widget.Id == "IDC_TFOffice";
            
            // The widget is visible when the option and the IDC_TFOffice id agree. With TFOffice
            // set, only that widget shows; without it, only widgets with other ids show.
            if((tfOffice && idTF) || (!tfOffice && !idTF))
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
