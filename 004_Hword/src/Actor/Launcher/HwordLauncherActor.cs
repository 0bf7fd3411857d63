/*
 * Base for launcher actors: each subclass names a body type, and OnRun shows the matching panel in
 * the launcher of the chosen frame. A panel the launcher already holds is shown again; otherwise
 * one is built for the new-document, net-office or view-all types. These actors are always
 * enabled.
 */
using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Views;
using Hnc.Office.Dlg;
using Hword.Dlg;

namespace Hword.Actor.Launcher
{
    /// <summary>
    /// Launcher Default Actor
    /// </summary>
    abstract class HwordLauncherActor : HwordFrameActor
    {
        /// <summary>
        /// Each subclass returns the panel type its button should show.
        /// </summary>
        public abstract LauncherBodyType GetBodyType();

        #region 재정의 메서드

        protected override bool OnRun(RunEventArgs args)
        {
            FrameWindow frame = HwordApp.ControlEngine.FrameSite.CurrentFrame;

            // A frame passed in args takes precedence over the engine's current frame.
            if (args.FrameWindow != null)
            {
                frame = args.FrameWindow;
            }

            LauncherBodyType bodyType = GetBodyType();

            if (args.Sender != null)
            {
                // The launcher category is focused by the name of the sending view's command.
                frame.Launcher.CategoryFocus((args.Sender as Hnc.Controls.Views.View).CommandRef.Name);
            }

            // When the launcher already holds a panel of this type it is shown again and no new
            // panel is built.
            if (frame.Launcher.ContainBodyPanel(bodyType))
            {
                frame.Launcher.SetBodyPanel(bodyType);
                return true;
            }

            switch (bodyType)
            {
                case LauncherBodyType.LB_NEW:
                    // With an expired license the recent-documents panel is shown in place of a
                    // new-document panel.
                    if (HwordApp.Instance.EngineProxy.IsLicenseExpired() == true)
                        frame.Launcher.SetBodyPanel(LauncherBodyType.LB_RECENT);
                    else
                        frame.Launcher.SetBodyPanel(bodyType, new LauncherNewDocument(HwordApp.ControlEngine));
                    break;

                case LauncherBodyType.LB_NETOFFICE:
                    // If the web browser is not usable the run fails with false before any panel
                    // is built.
                    if (!Hnc.Office.Util.HncWebBrowserUtil.IsUsable("IDS_NetfficeDlg"))
                        return false;

                    HwordContentsDownloadPanel panel = new HwordContentsDownloadPanel(HwordApp.ControlEngine);
                    panel.SpecificUrl = Hnc.Office.Util.DramezaAssetWrapper.GetPublicFontUrl(HwordApp.ControlEngine) as string;
                    frame.Launcher.SetBodyPanel(bodyType, panel);
                    break;

                case LauncherBodyType.LB_VIEWALL:
                    frame.Launcher.SetBodyPanel(bodyType, new ViewAllAppsPanel(HwordApp.ControlEngine));
                    break;
            }

            // Body types without a case still report true without setting a panel.
            return true;
        }

        protected override bool OnIsEnabled(HwordCommand command)
        {
            return true;
        }

        #endregion
    } //HwordLauncherActor
}
