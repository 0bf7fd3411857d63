/*
 * Collapses the widget when the framework has both the TFOffice and LightSize options; otherwise
 * its visibility is left as it was.
 */
using Hnc.Controls.Widgets;
using Hword.Util;
using Hnc.Controls.Panels;
using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Updater.Picture
{
    class EditPicHanPhotoUpdater : HwordUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            if (widget == null) return;

            // Both options are required; either one alone changes nothing.
            if (widget.Engine.Framework.IsOption("TFOffice"))
            {
                if (widget.Engine.Framework.IsOption("LightSize"))
                {
                    widget.Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
                }
            }
        }
    }
}
