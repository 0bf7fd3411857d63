namespace HwordDefine
{
    /// <summary>
    /// Tool Box Tab ID
    /// </summary>
    public enum ToolboxTabID : int
    {
        IDC_File = 0x00000001,// 파일
        IDC_Edit = 0x00000002,// 편집
        IDC_View = 0x00000004,// 보기
        IDC_Insert = 0x00000008,// 입력
        IDC_Format = 0x00000010,// 서식
        IDC_Tool = 0x00000020,// 도구
        IDC_Review = 0x00000040,// 검토
        IDC_Page = 0x00000080,// 쪽
 
        /// <summary>
        /// The tabs from here on, starting at 0x100, are the bits covered by OBJECT_TAB_FLAG. The
        /// main tabs 0x01 to 0x80 lie outside that mask.
        /// </summary>
        IDC_TableDesign = 0x00000100,	// 표디자인
        IDC_TableLayout = 0x00000200,// 표 레이아웃

        IDC_ChartDesign = 0x00000400,// 차트 디자인
        IDC_ChartFormat = 0x00000800,// 차트 서식
        IDC_Picture = 0x00001000,// 그림
        IDC_Shape = 0x00002000,// 가로상자, 그리기 개체
        IDC_HeaderFooter = 0x00004000,// 머리말/꼬리말
        IDC_Preview = 0x00008000,// 문서보기 중 쪽 설정
        IDC_PageLayout = 0x00010000,// 쪽 레이아웃
        IDC_References = 0x00020000,// 참조
        IDC_Mail = 0x00040000,// 편지
		IDC_Equation = 0x00100000,// 수식
        /// <summary>
        /// This bit is one past the highest tab, IDC_Equation.
        /// </summary>
        IDC_TabEnd = 0x00200000,
        /// <summary>
        /// A mask of bits 8 to 27. A value ANDed with it is non-zero when any tab from
        /// IDC_TableDesign to IDC_TabEnd is set. For example, IDC_Picture &amp; OBJECT_TAB_FLAG =
        /// 0x1000.
        /// </summary>
        OBJECT_TAB_FLAG = 0x0FFFFF00

    };

}
