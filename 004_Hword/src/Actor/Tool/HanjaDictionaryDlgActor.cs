/*
 * Opens the Hanja dictionary dialog only when the engine set holds a non-empty string under item
 * 40961. Otherwise it shows the IDS_JAJUN_NODATA_MSG notice and returns 0 without a popup.
 */
using Hnc.Controls.Manager;
using Hnc.Office.Dlg;
using HncParameterSetModule;
using System;

namespace Hword.Actor.Tool
{
    internal class HanjaDictionaryDlgActor : HwordDlgActor
    {
        protected override int OnPopup(ref HncParameterSet engineSet)
        {
            string key = engineSet.GetString(40961);
            if (String.IsNullOrEmpty(key))
            {
                HwordApp.Framework.InfoMessageUsingKey("IDS_JAJUN_NODATA_MSG");
                return 0;
            }

            return base.OnPopup(ref engineSet);
        }
    }
}
