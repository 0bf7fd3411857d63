/*
 * Hides a text-changing button under the TFOffice option. Otherwise it enables the button only
 * when the active frame's marker and document allow editing the current selection.
 */
using Hnc.Controls;
using static Hnc.Controls.AttrType;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;

using Hword;


namespace Hword.Updater.Edit
{
    class ChangeTextButtonUpdater : HwordUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);
            // Visibility is recomputed on every call: collapsed when the framework has the
            // TFOffice option, visible otherwise.
            widget.Visibility = widget.Engine.Framework.IsOption("TFOffice") ? Visibility.Collapsed : Visibility.Visible;
        }

        /// <summary>
        /// Checks run in order, and the first failing one disables the button: no marker, a
        /// protected document, a selection that cannot take text, math content, then read-only
        /// mode.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            HwordAppModule.HwordMarkerProxy Marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            if (Marker == null) return false;

            if (Marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState() == true)
                return false;

            // Picture and drawing selections always disable the button. A shape selection stays
            // eligible only when the selected shape holds a text box.
            if (Marker.GetSelectionType() == Hnc.Foundation.Windows.Marker.SelType.SELTYPE_PICTURE || 
                Marker.GetSelectionType() == Hnc.Foundation.Windows.Marker.SelType.SELTYPE_DRAWING || 
                (Marker.GetSelectionType() == Hnc.Foundation.Windows.Marker.SelType.SELTYPE_SHAPE && !Marker.HasTextboxInSeletedShape()))
            {
                return false;
            }

			if (Marker.IsInMathContainer() || Marker.IsOnlyMathSelection())
				return false;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            bool bIsReadOnly = frame.Document.GetReadOnlyMode();
            if( bIsReadOnly )
                return false;

            return true;
        }
    }
}
