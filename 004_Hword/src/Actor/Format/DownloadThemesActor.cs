/*
 * Asks InternalAddin.HncDownloadInternalAddin for "IDS_DownloadThemes" and returns false only when
 * that call reports failure.
 */
using System.Windows.Forms;
using Hnc.Controls;
using Hnc.Office.Util;

namespace Hword.Actor.Format
{
    internal class DownloadThemesActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (!InternalAddin.HncDownloadInternalAddin("IDS_DownloadThemes"))
            {
                return false;
            }
            return true;
        }
    }


}
