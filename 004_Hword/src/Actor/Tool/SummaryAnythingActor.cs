/*
 * Opens the configured SummaryAnythingServerUrl through the shell's "open" verb in a normal
 * window, and returns true regardless of what ShellExecute reports.
 */
using Hnc.Controls;
using Hnc.Controls.Manager;
using System;
using Hnc.Controls.Native;

namespace Hword.Actor.Tool
{
    internal class SummaryAnythingActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            NativeMethods.ShellExecute(new IntPtr(0), "open",
                    HwordApp.ControlEngine.PathManager.SummaryAnythingServerUrl, null, null, NativeMethods.ShowCommands.SW_SHOWNORMAL);
            return true;
        }
    }
}
