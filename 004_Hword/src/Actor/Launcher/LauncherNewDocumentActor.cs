/*
 * Uses launcher body type 1 and always reports the launcher as shown. It handles the CloseView
 * command by opening the default template as a new document and closing the launcher, and passes
 * other commands to the base.
 */
using Hnc.Controls;
using Hnc.Controls.Native;

using HwordAppModule;
using Hword.Util;


namespace Hword.Actor.Launcher
{
    /// <summary>
    /// 시작화면 - 새 문서 Actor
    /// </summary>
    class LauncherNewDocumentActor : HwordLauncherActor
    {
        public override LauncherBodyType GetBodyType()
        {
            return LauncherBodyType.BodyType1;
        }

        protected override bool OnIsShowLauncher()
        {
            return true;
        }

        protected override bool OnRun(RunEventArgs args)
        {
            if(CommandType.CloseView == args.CommandType)
            {
                // The ${...} tokens are resolved by PathToAbsolute, then the localized template
                // name and the .hwdt extension are appended.
                string nonameCur = "${App}\\${AppName}\\Docx\\${Culture}\\";
                string path = HncOfficeModule.PathUtil.PathToAbsolute(nonameCur) + HwordApp.StringManager.GetString("IDS_DEFAULT_TEMPLATE_NAME", false) + ".hwdt";

                HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
                // If the open fails, false is returned and the launcher stays open.
                if(false == frame.OpenDocument(path, HwordDefine.OpenType.OPEN_NEWFRAME, HwordDefine.OpenAttr.NEWDOCUMENT_OPEN, false))
                {
                    return false;
                }

                // The launcher is closed only when the frame has a window.
                if(frame.FrameWindow != null)
                {
                    frame.FrameWindow.Launcher.Close();
                }
                return true;
            }

            return base.OnRun(args);
        }
    }
}
