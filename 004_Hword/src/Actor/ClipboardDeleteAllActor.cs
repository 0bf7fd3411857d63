/*
 * Asks a Yes/No warning question, loaded by resource key, before emptying the clipboard history.
 * All items are deleted only when the answer is Yes, and the method returns true either way.
 */
using System;
using Hnc.Controls;
using HncOfficeModule;

namespace Hword.Actor
{
    class ClipboardDeleteAllActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            int warning = ((Hnc.Controls.Framework)HwordApp.Framework).WarningMessageUsingKey("IDS_CLIPBOARD_DELETE_ALL_QUESTION", "IDS_Clipboard", (int)HmberMessageButton.YesNo, default(IntPtr?), (int)HmberMessageButtonType.MSB_NONE, "");
            if (warning == (int)HmberMessageButtonType.MSB_YES)
            {
                HncOfficeModule.ClipboardManagerProxy.GetInstance().DeleteAllItems();
            }
            return true;
        }

    }
}
