/*
 * Enables the page-number control when a marker exists, the document is not protected, the marker
 * is outside header, footer and footnote stories, the selection is not math and the document is
 * not read-only. Any failed check returns false.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Page
{
    class PageNumberUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
            HwordFrame frameProxy = HwordFrameManager.Instance.ActiveFrame;

            HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            if (null == marker)
            {
                return false;
            }

            if (marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState())
            {
                return false;
            }

            // Only these three story types are rejected. An endnote or main-text story continues
            // to the selection and read-only checks.
            StoryType st = marker.GetStoryType();
            switch (st)
            {
                case StoryType.stoHeader:
                case StoryType.stoFooter:
                case StoryType.stoFootNote:
                    return false;
            }

            SelectionType type = marker.GetSelectionType();
            if (type == SelectionType.seMath)
            {
                return false;
            }

            bool readOnly = frameProxy.Document.GetReadOnlyMode();
            if (readOnly)
                return false;

            return true;
        }
    }
}
