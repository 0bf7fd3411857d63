namespace Hword.Dlg
{
    using System.Collections.Generic;
    using Hnc.Controls;
    using Hnc.Office.Dlg;

    /// <summary>
    /// 서식 및 내용 받기 대화상자 클래스
    /// </summary>
    public class HwordContentsDownloadPanel : ContentsDownloadPanel
    {
        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="engine"> Engine </param>
        public HwordContentsDownloadPanel(Engine engine) : base(engine)
        {
        }

        /// <summary>
        /// 다운로드 완료 후 처리.
        /// </summary>
        /// <param name="items"> 다운로드 완료된 Item 목록 </param>
        public override void OnComplateDownload(IList<Item> items) 
        { 
            // As in the dialog, only the first item's category is checked, and an empty list
            // throws.
            base.OnComplateDownload(items);

            string category = items[0].category;
            if( category == "HWORD_FORM" )
            {
                LauncherNewDocument.NeedUpdate = true;
            }
        }

        /// <summary>
        /// Opens a downloaded template as a new document in its own frame; without an active frame
        /// nothing happens.
        /// </summary>
        public override void OpenTemplate(string savePath)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return;
            }

            // 파일선택 대화상자가 열려있으면 닫는다.
            if (frame.FrameWindow != null)
            {
                // The launcher is closed before opening, so it does not stay above the new frame.
                frame.FrameWindow.Launcher.Close();
            }

            // 파일 열기
            if (!string.IsNullOrEmpty(savePath))
            {
                // TEMPLATEFILE_OPEN opens the file as a template rather than editing the
                // downloaded file itself.
                HwordDefine.OpenAttr dwOpenAttr = 
                    HwordDefine.OpenAttr.TEMPLATEFILE_OPEN;

                frame.OpenDocument(savePath, 
                    HwordDefine.OpenType.OPEN_NEWFRAME, dwOpenAttr, false);
            }
        }
    }
}
