namespace Hword.Dlg
{
    using System.Collections.Generic;
    using Hnc.Controls;
    using Hnc.Office.Dlg;

    /// <summary>
    /// 서식 및 내용 받기 대화상자 클래스
    /// </summary>
    public class HwordContentsDownloadDlg : ContentsDownloadDlg
    {
        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="engine"> Engine </param>
        public HwordContentsDownloadDlg(Engine engine) : base(engine)
        {
        }

        /// <summary>
        /// 다운로드 완료 후 처리.
        /// </summary>
        /// <param name="items"> 다운로드 완료된 Item 목록 </param>
        public override void OnComplateDownload(IList<Item> items) 
        { 
            // The base handler runs first; the category is checked on the first item only, and an
            // empty list would throw.
            base.OnComplateDownload(items);

            string category = items[0].category;
            if( category == "HWORD_FORM" )
            {
                // A downloaded form makes the new-document launcher refresh its template list.
                LauncherNewDocument.NeedUpdate = true;
            }
        }
    }
}
