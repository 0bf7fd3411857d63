/*
 * Runs the smart tools command in two stages. OnRun keeps the run arguments, registers an update
 * handler with the frame engine and starts the network service initialisation. The handler removes
 * itself, then reports the outcome. When smart tools are not enabled it shows an information
 * message naming the button; otherwise it asks a yes/no question and, on yes, opens the related
 * help page. The handler reads mArgs, so it only works after OnRun has stored them.
 */
using HwordAppModule;
using Hnc.Frame;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using System;

namespace Hword.Actor.Tool
{
    class SmartToolsActor : HwordFrameActor
    {
        /// <summary>
        /// Run arguments kept for the deferred handler; each run replaces them.
        /// </summary>
        private RunEventArgs mArgs = null;

        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null) {
                return false;
            }

            // Stored before the handler is registered, because the handler takes the sender and
            // engine from here.
            this.mArgs = args;
            HwordApp.Instance.FrameEngine.SetActorUpdateHandler(SmartToolsActorUpdater);
            HwordApp.Instance.InitHNetComServiceManual();
            return true;
        }

        private void SmartToolsActorUpdater(object sender)
        {
            // 핸들러 해제
            HwordApp.Instance.FrameEngine.actorUpdateHandler -= SmartToolsActorUpdater;

            // Only a Button sender gets a message, since its caption fills the message format.
            Button btn = this.mArgs.Sender as Button;
            if (btn == null) {
                return;
            }

            bool isEnable = HwordApp.Instance.FrameEngine.GetEnableSmartTools();

            string msg = "";
            if (!isEnable) {
                msg = String.Format(this.mArgs.Engine.StringManager.GetFormatString("IDS_SmartToolsNotConnectMsg"), btn.Caption);
                this.mArgs.Engine.Framework.InfoMessage(msg);
                return;
            }

            msg = String.Format(this.mArgs.Engine.StringManager.GetFormatString("IDS_SmartToolsInfoMsg"), btn.Caption);
            // Any answer other than YES closes the dialog without opening help.
            int result = this.mArgs.Engine.Framework.InfoMessage(msg, "", (int)DialogButtons.YESNO, null, 0, "SmartTools");
            if (result == (int)DialogResult.YES) {
                string reference = "/tools/drameza_tools.htm";
                HelpUtil.DoDlgHelp(this.mArgs.Engine, reference);                
            }
        }

    }
}
