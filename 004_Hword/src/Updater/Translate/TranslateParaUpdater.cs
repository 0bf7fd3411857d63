using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Native;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;

namespace Hword.Updater.Translate
{
    /// <summary>
    /// 선택 문단 번역 업데이터 입니다.
    /// </summary>
    class TranslateParaUpdater : TranslateUpdater
    {
        public TranslateParaUpdater()
        {
            // Marks this updater as the selected-paragraph kind; TranslateTextUpdater uses 3 for
            // the body text.
            translateReserveType = 2;
        }

        /// <summary>
        /// Enabled only while the active frame has a marker, the document is not protected and it
        /// is not read-only.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return false;
            // ActiveFrame is checked for null above, so a missing frame is reported as disabled
            // before the marker test runs.
            HwordAppModule.HwordMarkerProxy marker = frame.Marker;
            if (marker == null)
                return false;

            if (marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState())
                return false;

            bool bReadOnlyMode = frame.Document.GetReadOnlyMode();
            if (bReadOnlyMode)
                return false;

            return true;
        }
    }
    
}
