/*
 * Shares the active document through HncSpaceDocShareUtil. If the file is not yet on the space,
 * the user is asked to upload it, and it is then saved and looked up again. The resulting file id
 * yields a share URL, which is opened with Process.Start once the document has closed.
 */
using System.Text;
using Hnc.Office.Dlg;

using System.Diagnostics;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Office.Util;

namespace Hword.Actor
{
    class HncSpaceDocShareDlgActor: HwordActor
    {
        public override bool Run(RunEventArgs args)
        {
            if (!HncSpaceDocShareUtil.IsUsable()) //Workform에서 문서공유한 문서 열기에서만 사용 가능
            {
                return false;
            }

            string sFileid = null;
            string filepath = HwordApp.Frame.GetActiveDocProxy().GetFilePath();


            // sFileid is filled by this lookup and later passed to DocShare.
            if (!HncSpaceDocShareUtil.IsExistHncSpace(filepath, ref sFileid)) //스페이스에 올라간 문서인지 체크
            {
                if (MessageBox.Result.Yes != MessageBox.Show(HwordApp.ControlEngine, HwordApp.ControlEngine.StringManager.GetString("IDS_NeedToUploadFileMessage", false), HwordApp.ControlEngine.StringManager.AppName, MessageBox.ButtonStyle.YesNo, MessageBox.IconStyle.Question))
                {
                    return false;
                }

                if (!HncSpaceDocShareUtil.DocSave(HwordApp.ControlEngine, filepath) )
                    return false;

                filepath = HwordApp.Frame.GetActiveDocProxy().GetFilePath();//계정 전환시 리프레시 네트워트 경로 변경됨
                if (!HncSpaceDocShareUtil.IsExistHncSpace(filepath, ref sFileid))
                    return false;
            }

            string sUrl = string.Empty;
            if (!HncSpaceDocShareUtil.DocShare(HwordApp.ControlEngine, sFileid, ref sUrl))
                return false;


            if (!(string.IsNullOrEmpty(sUrl)))
            {
                // The URL opens only after the document closes; if closing is refused nothing
                // opens, yet Run still returns true.
                if (HwordFrameManager.Instance.ActiveFrame.CloseDocument())
                {
                    Process.Start(sUrl);
                }
            }

            return true;
        }
        
        
    }
}
