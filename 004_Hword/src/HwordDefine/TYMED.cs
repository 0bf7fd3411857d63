namespace HwordDefine
{
    /// <summary>
    /// Storage medium of clipboard data; the values are the system's TYMED values.
    /// </summary>
    public enum TYMED
    {
        TYMED_HGLOBAL = 1,
        TYMED_ISTORAGE = 8,
        TYMED_GDI = 16,
    }
}
