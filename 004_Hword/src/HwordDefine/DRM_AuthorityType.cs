namespace HwordDefine
{
    /// <summary>
    /// Bits of the document's DRM authority mask (tested with &amp;).
    /// </summary>
    [System.Flags]
    public enum DRM_AuthorityType : long
    {
        U_PRINT = 0x1,
    }
}
