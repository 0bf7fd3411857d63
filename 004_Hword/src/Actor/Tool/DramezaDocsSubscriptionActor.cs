/*
 * Opens the subscription URL from the engine's path manager through the shell, then shows an info
 * message by its key; it returns false only when args is null.
 */
using System;
using Hnc.Controls;
using Hnc.Controls.Native;

namespace Hword.Actor.Tool
{
    /// <summary>
    /// 문서 서비스 구독 결제하기 버튼 클릭시 Action
    /// </summary>
    class DramezaDocsSubscriptionActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;

            NativeMethods.ShellExecute(new IntPtr(0), "open", args.Engine.PathManager.DramezaDocsSubscriptionUrl, null, null, NativeMethods.ShowCommands.SW_SHOWNORMAL);
            args.Engine.Framework.InfoMessageUsingKey("IDS_DramezaDocsSubscriptionMsg");

            return true;
        }
    }
}
