/*
 * Two updaters read the active frame's document-protection parameter set and treat the document as
 * protected when the protect-type item equals 1. BeforeProtectionLinearUpdater shows its widget
 * only for unprotected documents. AfterProtectionLinearUpdater shows and enables its widget only
 * for protected documents, and collapses and disables it otherwise. Both leave the widget
 * untouched when the active frame has no marker.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hword.Updater
{
    class BeforeProtectionLinearUpdater : HwordUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            // Without a marker, the widget keeps its previous visibility.
            if (HwordFrameManager.Instance.ActiveFrame.Marker == null)
                return;
            var marker = HwordFrameManager.Instance.ActiveFrame.Marker;

            var paramSet = marker.GetDocumentProtection();
            bool IsDocumentProtect = false;
            // A missing item, or any value other than 1, counts as unprotected.
            if (paramSet.ItemExist(515)) // IDS_PROTECT_DOCUMENT_TYPE
            {
                int nPasswordProtectMode = paramSet.GetInt(515);
                IsDocumentProtect = (nPasswordProtectMode == 1) ? true : false;
            }
            if (IsDocumentProtect == false)
            {
                widget.Visibility = AttrType.Visibility.Visible;
            }
            else
            {
                widget.Visibility = AttrType.Visibility.Collapsed;
            }
        }
    }

    class AfterProtectionLinearUpdater : HwordUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            if (HwordFrameManager.Instance.ActiveFrame.Marker == null)
                return;
            var marker = HwordFrameManager.Instance.ActiveFrame.Marker;

            var paramSet = marker.GetDocumentProtection();
            bool IsDocumentProtect = false;
            if (paramSet.ItemExist(515)) // IDS_PROTECT_DOCUMENT_TYPE
            {
                int nPasswordProtectMode = paramSet.GetInt(515);
                IsDocumentProtect = (nPasswordProtectMode == 1) ? true : false;
            }
            if (IsDocumentProtect == false)
            {
                // Here the widget is disabled as well as collapsed; the protected branch reverses
                // both.
                widget.Visibility = AttrType.Visibility.Collapsed;
                widget.IsEnabled = false;
            }
            else
            {
                widget.Visibility = AttrType.Visibility.Visible;
                widget.IsEnabled = true;
            }
        }
    }
}
