/*
 * Opens hyperlinks with a fallback. If the first attempt fails, the user is asked and may either
 * retry once with engine property 116 cleared or go to the document security dialog.
 */
using System.Text;
using System.Windows;

namespace Hword.Actor
{
    using Hnc.Controls;
    using Hnc.Controls.Manager;
    using Hnc.Controls.Views;
    using Hnc.Office.Util;
    using HncParameterSetModule;

    internal class HyperLinkDeleteActor : HwordActor
    {
    }

    internal class HyperLinkOpenActor : HwordActor
    {
        protected override bool OnExecute(HncParameterSet set)
        {
            bool vChk = base.OnExecute(set);
            // Starts at 1 so that when the first attempt succeeds, neither follow-up branch runs.
            int result = 1;
            if (!vChk)
            {
                string text = HwordApp.StringManager.GetString("IDS_OLESecurityMsg");
                result = HwordApp.Framework.ShowMessageBox(text, null, 51, null, 0, "");
            }
            if (result == 6)
            {
                int seculevel = 0;
                HwordApp.Instance.EngineSiteProxy.GetProperty(116, ref seculevel);
                HwordApp.Instance.EngineSiteProxy.SetProperty(116, 0);
                // Property 116 is read before it is zeroed and restored after the retry, so the
                // retry leaves it as it was.
                base.OnExecute(set);
                HwordApp.Instance.EngineSiteProxy.SetProperty(116, seculevel);
            }
            else if (result == 7)
            {
                HwordApp.ControlEngine.ActorManager.Run("DocSecurityDlg", null);
            }
            // Only the first attempt's result is returned; the retry's result is not used.
            return vChk;
        }
    }
}
