namespace Hword
{
    /// <summary>
    /// Fit modes of the zoom list and dialog, stored in the view preference's ZOOM_TYPE. The
    /// numbers follow HwordDefine.ZoomType (page 1, width 2, text 3, several pages 4).
    /// </summary>
    public enum ZoomType
    {
        PAGE_FIT = 1,
        WIDTH_FIT = 2,
        TEXT_FIT = 3,
        MULTIPLE_PAGES = 4,
    }
}
