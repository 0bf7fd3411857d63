/*
 * Opens the thesaurus dialog only if its dictionaries can be opened. The converter maps dialog set
 * 0 item 0 to engine set 40960 item 40961 in both directions. OnPopup probes three dictionaries
 * before deferring to the base popup.
 */
using Hnc.Controls.Manager;
using Hnc.Office.Dlg;
using HncOfficeModule;

namespace Hword.Actor.Tool
{
    internal class ThesaurusDlgActor : HwordDlgActor
    {
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            ParameterSetConverter it = new ParameterSetConverter(0, 40960);
            it.Add(0, 1, 40961, 1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
            return it;
        }

        protected override int OnPopup(ref HncParameterSetModule.HncParameterSet engineSet)
        {
            DicManagerProxy dicManager = new DicManagerProxy();
            dicManager.GetDicList();
            // Each dictionary is opened and closed again in turn, and the chain stops at the first
            // failure. The first two are located by localized title through GetDicPath; the third
            // is HNCKKTH.dic under SharedDataDir\HncDics\.
            bool ok = dicManager.OpenDIC(dicManager.GetDicPath(HwordApp.ControlEngine.StringManager.GetString("IDS_TITLE_0x1021")));
            if (ok == true)
            {
                dicManager.CloseDIC();
                ok = dicManager.OpenDIC(dicManager.GetDicPath(HwordApp.ControlEngine.StringManager.GetString("IDS_TITLE_0x0c21")));
                if(ok == true)
                {
                    dicManager.CloseDIC();
                    string dicPath = PathManager.SharedDataDir + "\\HncDics\\";
                    string korDicKKTH = dicPath + "HNCKKTH.dic";
                    ok = dicManager.OpenDIC(korDicKKTH);
                    if (ok == true)
                    {
                        dicManager.CloseDIC();
                    }
                }
            }

            dicManager.Dispose();

            // Any failed open returns 0 without a popup, after the proxy has been disposed.
            if (ok == false)
                return 0;

            return base.OnPopup(ref engineSet);
        }
    }
}
