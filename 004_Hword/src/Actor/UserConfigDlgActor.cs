/*
 * Opens the user configuration dialog modally once the DRM check for the command passes. Returns
 * true whenever that check passes; only a failed check returns false.
 */
namespace Hword.Actor
{
using System;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Frame;

    internal class UserConfigDlgActor : IActor
    {
        public bool Run(RunEventArgs args)
        {
            if (!HwordApp.ControlEngine.FrameSite.CheckDRMExecute(args.Command, null))
            {
                return false;
            }

            using (UserConfigDlg dlg = new UserConfigDlg(args.Engine, HwordApp.Instance.FrameEngine))
            {
                dlg.ShowDialog();
                dlg.Dispose();
            }

            return true;
        }

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
    }
}
