namespace HwordDefine
{
    /// <summary>
    /// 파일 변환 상태 정보
    /// </summary>
    public enum HwpConverter : int
    {
        NONE = 0,
        FILE_OPEN_SUCCESS = 1,
        FILE_OPEN_FAIL = 2,
        FILE_SAVE_SUCCESS = 3,
        FILE_SAVE_FAIL = 4,
        FILE_SAVE_FAIL_READONLY = 5,
    };
}
