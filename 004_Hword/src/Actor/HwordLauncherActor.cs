/*
 * Abstract launcher actor: a subclass picks the body type, and running it shows the matching panel
 * in the current frame's launcher. An existing panel of that type is reused. Otherwise a new panel
 * is built; the open and save panels first check the Netffice module and the web browser, and the
 * download panel checks the web browser. Any failed check returns false before a panel is set.
 */
namespace Hword.Actor
{
using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Widgets;

using Hword.Dlg;
using HncOfficeModule;
using Hnc.Office.Util;
using Hword.Util;

    internal abstract class HwordLauncherActor : HwordFrameActor
    {
        public abstract LauncherBodyType GetBodyType();

        protected override bool OnRun(RunEventArgs args)
        {
            LauncherBodyType bodyType = GetBodyType();

            // Focuses the launcher category named by the sender's command. This is skipped when
            // the actor runs without a sender.
            if (null != args.Sender)
            {
                HwordApp.ControlEngine.FrameSite.CurrentFrame.Launcher.CategoryFocus(args.Sender.CommandRef.Name);
            }

            //처리해야할 대화상자가 컨테이너에 이미 존재하면 화면에 보여준다. 아래 종류별로 새로 만들지 않는다.
            if(HwordApp.ControlEngine.FrameSite.CurrentFrame.Launcher.ContainBodyPanel(bodyType))
            {
                HwordApp.ControlEngine.FrameSite.CurrentFrame.Launcher.SetBodyPanel(bodyType);
                return true;
            }
            //새로 대화상자를 만들어서 컨테이너에 보여준다.
            switch (bodyType)
            {
                case LauncherBodyType.NewDocument:
                {
                    HwordApp.ControlEngine.FrameSite.CurrentFrame.Launcher.SetBodyPanel(bodyType, new LauncherNewDocument(HwordApp.ControlEngine));
                }
                break;
                case LauncherBodyType.OpenDocument:
                {
               #region Netffice Init
                    NetfficeUtilProxy proxyOpen = new NetfficeUtilProxy();

                    // The open and save cases run the same three checks with different message ids
                    // and stop at the first failure: Netffice usable, protocol module initialised,
                    // web browser usable.
                    if (!proxyOpen.IsUsable("IDS_LoadNetfficeDlg"))
                        return false;

                    if (!proxyOpen.InitProtocolModule())
                        return false;

                    if (!Hnc.Office.Util.HncWebBrowserUtil.IsUsable("IDS_LoadNetfficeDlg"))
                        return false;
               #endregion
                    HwordApp.ControlEngine.FrameSite.CurrentFrame.Launcher.SetBodyPanel(bodyType, new LauncherNetfficePanel(HwordApp.ControlEngine, Hnc.Office.Dlg.CommonNetfficePanel.NetfficeType.Open));
                }
                break;
                case LauncherBodyType.SaveDocument:
                {
               #region Netffice Init
                    NetfficeUtilProxy proxySave = new NetfficeUtilProxy();
                    if (!proxySave.IsUsable("IDS_SaveNetfficeDlg"))
                        return false;

                    if (!proxySave.InitProtocolModule())
                        return false;

                    if (!Hnc.Office.Util.HncWebBrowserUtil.IsUsable("IDS_SaveNetfficeDlg"))
                        return false;
               #endregion
                    HwordApp.ControlEngine.FrameSite.CurrentFrame.Launcher.SetBodyPanel(bodyType, new LauncherNetfficePanel(HwordApp.ControlEngine, Hnc.Office.Dlg.CommonNetfficePanel.NetfficeType.Save));
                }
                break;
                case LauncherBodyType.DownloadContents:
                {
                    // Only the web browser is checked here; the contents panel needs no Netffice
                    // setup.
                    if (!Hnc.Office.Util.HncWebBrowserUtil.IsUsable("IDS_DownloadOnlineTemplates"))
                        return false;

                    HwordApp.ControlEngine.FrameSite.CurrentFrame.Launcher.SetBodyPanel(bodyType, new HwordContentsDownloadPanel(HwordApp.ControlEngine));
                }
                break;
            }
            return true;
        }
        
        /// <summary>
        /// Enabled whatever the command.
        /// </summary>
        protected override bool OnIsEnabled(HwordCommand command)
        {
            return true;
        }
    }
}
