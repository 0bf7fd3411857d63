namespace HwordDefine
{
    /// <summary>
    /// Stream File 저장시 사용 옵션 flag
    /// </summary>
    public enum SaveAttr : int
    {
        NONE = 0x00000000,
        BLOCK = 0x00000001,
        PDF = 0x00000002,
        HWP = 0x00000004,
        COMPATIBLE = 0x00000008,
        TEMP = 0x00000020,
        NETFFICE = 0x00000040,
        MACRO = 0x00000080,
        SAVEANDOPEN = 0X00000100,
        HTML_SAVE_PER_PAGE = 0x00000200,
    };

}
