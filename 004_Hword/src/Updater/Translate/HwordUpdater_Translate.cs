/*
 * Menu updaters for translation: TranslateUpdater enables a menu item only when the active frame's
 * translate manager reports that a translation of kind translateReserveType can be made.
 * TranslateDocUpdater fixes the kind to the whole document and adds an enable gate for protected
 * or read-only documents.
 */
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using HwordAppModule;
using Hword.Updater;

namespace Hword.Updater.Translate
{
    // 번역하기
    class TranslateUpdater : HwordFrameUpdater
    {
        /// <summary>
        /// The integer value of each member is what goes to CanTranslation, so member order defines
        /// the values.
        /// </summary>
        public enum TranslateReserveType
        {
            TRANSLATE_RESERVE_TYPE_NONE,
            TRANSLATE_RESERVE_TYPE_DOCUMENT,
            TRANSLATE_RESERVE_TYPE_PARAGRAPH,
            TRANSLATE_RESERVE_TYPE_SELECTED_TEXT

        }

        /// <summary>
        /// Subclasses set this kind in their constructor before any update runs; the base default
        /// is NONE.
        /// </summary>
        public int translateReserveType = (int)TranslateReserveType.TRANSLATE_RESERVE_TYPE_NONE;

        protected override void OnUpdate(Widget widget, int flag)
        {
            MenuItemBase item = widget as MenuItemBase;
            if (item == null) return;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return;

            // Without a MenuItemBase widget or an active frame, the item keeps its previous state.
            item.IsEnabled = frame.FrameProxy.GetTranslateManager().CanTranslation(translateReserveType);
        }
    }
    class TranslateDocUpdater : TranslateUpdater
    {
        public TranslateDocUpdater()
        {
            this.translateReserveType = (int)TranslateReserveType.TRANSLATE_RESERVE_TYPE_DOCUMENT;
        }

        /// <summary>
        /// Returns false with no frame, no marker, a protected document or a read-only document.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return false;
            HwordAppModule.HwordMarkerProxy markerProxy = frame.Marker;

            if (markerProxy == null) return false;

            if (markerProxy.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState()) return false;

            bool docReadOnly = frame.Document.GetReadOnlyMode();
            if (docReadOnly)
            {
                return false;
            }

            return true;
        }
    }
}
