/*
 * Enables the command only when the active frame has a marker and the marker reports that no
 * document property is selected.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;

using Hword;

namespace Hword.Updater.Edit
{
    class ConvertHanjaDlgUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
            HwordAppModule.HwordMarkerProxy Marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            if (Marker == null) return false;

            if (Marker.IsDocumentPropertySelected())
                return false;

            return true;
        }
    }
}
