namespace HwordDefine
{
    /// <summary>
    /// DRM permission bits of a document, as the engine reports them in GetDRMAuthority.
    /// </summary>
    public enum HwordServiceTypes : int
    {
        IDOP_DRM_VIEW = 0x0001,
        IDOP_DRM_EDIT = 0x0002,
        IDOP_DRM_PRINT = 0x0004,
    }
}
