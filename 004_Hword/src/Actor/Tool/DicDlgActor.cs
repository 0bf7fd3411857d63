/*
 * Decides whether the dictionary command may run. It fails when none of the TFOffice option, the
 * LightSize option and HncDic.exe in the app folder is present, and also when both options are
 * set; otherwise the base actor runs.
 */
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Office.Dlg;
using Hnc.Office.Util;
using HncOfficeModule;
using System.IO;

namespace Hword.Actor.Tool
{
    internal class DicDlgActor : HwordActor
    {
        public override bool Run(RunEventArgs args)
        {
            bool isMso = HwordApp.Framework.IsOption("TFOffice");
            bool isLight = HwordApp.Framework.IsOption("LightSize");
            string dicAppPath = PathUtil.PathToAbsolute("${App}") + @"\HncDic.exe";
            bool isFile = File.Exists(dicAppPath);
            if (!isMso && !isLight && !isFile)
                return false;

            if (isMso)
            {
                if (isLight)
                    return false;
            }

            return base.Run(args);
        }
    }
}
