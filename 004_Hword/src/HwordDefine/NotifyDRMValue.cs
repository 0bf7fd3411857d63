/*
 * DRM check and notification kinds, each numbered implicitly in declaration order.
 */
namespace HwordDefine
{
    /// <summary>
    /// DRM검사 결과값
    /// </summary>
    public enum NotifyDRMValue
    { 
        /// <summary>
        /// DRM_AUTHENTICATE is 0 and each later member is one more, ending with
        /// DRM_CHECK_ACTION_EXECUTE at 12.
        /// </summary>
        DRM_AUTHENTICATE,
        DRM_CHECK_INSERT_ENABLED,
        DRM_CHECK_IMAGE_WATAERMARK_PRINT_ENABLED,
        DRM_NOTIFY_ACTIVE_WINDOW,
        DRM_NOTIFY_DOCUMENT_OPENED,
        DRM_NOTIFY_DOCUMENT_SAVED,
        DRM_NOTIFY_DOCUMENT_INSERTED,
        DRM_NOTIFY_TEMPFILE_CREATE,
        DRM_NOTIFY_DOCUMENT_PREVIEW,
        DRM_CHECK_ACTION_ENABLED,
        DRM_NOTIFY_AUTO_SAVE_BEFORE, 
        DRM_NOTIFY_SAVING_PATH, 
        DRM_CHECK_ACTION_EXECUTE
    };
}
