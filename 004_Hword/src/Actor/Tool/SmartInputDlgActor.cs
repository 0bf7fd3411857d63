/*
 * Requires SmartInput.exe as an internal add-in, requesting its download and failing when it is
 * absent. It then runs the shared smart tools flow and returns true whatever that flow returns.
 */
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Office.Util;

namespace Hword.Actor.Tool
{
    internal class SmartInputDlgActor : SmartToolsBaseActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            string textPath = PathManager.ExeDir + "SmartInput.exe";
            if (!InternalAddin.HncExistInternalAddin(textPath))
            {
                InternalAddin.HncDownloadInternalAddin("IDS_SmartInput");
                return false;
            }

            base.OnRun(args);

            return true;
        }
    }
}
