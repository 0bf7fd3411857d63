/*
 * Decides whether this control is enabled by checking, in order: the marker, document protection,
 * read-only mode, the story the marker is in, a math selection and a text box. The first failing
 * check returns false. If none fails, the result is true.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Page
{
    class PageDirectionButtonUpdater : HwordUpdater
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

            bool readOnly = frameProxy.Document.GetReadOnlyMode();
            if (readOnly)
                return false;

            // Header, footer and footnote stories disable the control. Endnotes and every other
            // story fall through the switch to the remaining checks.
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

            if (marker.IsInTextBox())
            {
                return false;
            }

            return true;
        }
    }
}
