using Hnc.Controls;

namespace Hwp.Dlg
{
    /// <summary>
    /// 책갈피 대화상자 생성,컨트롤러 설정 클래스
    /// </summary>
    internal sealed class BookmarkDlg : Hwp.XControl.Dialog
    {
        public BookmarkDlg(Engine engine)
            : base(engine, "hwp_bookmark_dlg.xml", "BookmarkDlg")
        {
        }
    }
}
