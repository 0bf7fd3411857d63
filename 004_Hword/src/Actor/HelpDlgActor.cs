/*
 * Help-menu actors that open a help page, web page or dialog through the control engine. The
 * feedback and about actors first fetch product details from the frame's UI helper and return
 * false when it is missing. The about actor also checks DRM permission for the command and fills a
 * parameter set that the dialog reads.
 */
namespace Hword.Actor
{
using Hnc.Controls;

	internal class HelpDlgActor : HwordFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			Hnc.Office.Util.OfficeUtil.DoHelp(HwordApp.ControlEngine);
			return true;
		}
	}

	internal class OfficeHoneyPotActor : HwordFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			// ShellExecute with the open verb hands the URL to the system's default handler. Its
			// result is not checked, so the actor always returns true.
			Hnc.Controls.Native.NativeMethods.ShellExecute(System.IntPtr.Zero, "open", HwordApp.ControlEngine.PathManager.OfficeHoneyPotUrl, null, null,
														   Hnc.Controls.Native.NativeMethods.ShowCommands.SW_SHOWNORMAL);
			return true;
		}
	}

	internal class WebQnADlgActor : HwordFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			// The modal dialog is disposed right after it closes, and the actor returns true
			// whatever the dialog result.
			Hnc.Office.Dlg.WebQnADlg dlg = new Hnc.Office.Dlg.WebQnADlg(HwordApp.ControlEngine);
			dlg.ShowDialog();
			dlg.Dispose();
			return true;
		}
	}

	internal class UserFeedbackDlgActor : HwordFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			HwordAppModule.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
			if (null == uiHelper) return false;

			string[] productInfo = uiHelper.GetProductInfo();

			// Index 3 is the only entry used here, so at least four entries are needed; otherwise
			// the actor returns false.
			if (null != productInfo && 3 < productInfo.Length)
			{
				Hnc.Office.Util.OfficeUtil.DoUserFeedback(HwordApp.ControlEngine, productInfo[3]);
				return true;
			}
			return false;
		}
	}

	internal class OnlineActor : HwordFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			Hnc.Office.Util.OfficeUtil.DoOnline(HwordApp.ControlEngine);
			return true;
		}
	}

	internal class HomepageActor : HwordFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			Hnc.Office.Util.OfficeUtil.DoHomepage(HwordApp.ControlEngine);
			return true;
		}
	}
    // 테스트용입니다. 실제 유저에게 나가면 사용하면 안됩니다.
    internal class BugBoardActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
			string homePageUrl = "https://board.example/board/boardMain?brdId=BOARD_ID_PLACEHOLDER";
			Hnc.Office.Util.OfficeUtil.DoBugBoard(HwordApp.ControlEngine, homePageUrl);
            return true;
        }
    }

	/// <summary>
	/// Implements IActor directly instead of deriving from a frame actor, so it has its own empty
	/// Dispose and its own DRM gate.
	/// </summary>
	internal class AboutDlgActor : IActor
	{
		#region IDisposable Members

		public void Dispose()
		{
		}

		#endregion

		#region IActor Members

		public bool Run(RunEventArgs args)
		{
            if (!HwordApp.ControlEngine.FrameSite.CheckDRMExecute(args.Command, null))
            {
                return false;
            }

			Hnc.Office.Dlg.AboutDlg aboutDlg = new Hnc.Office.Dlg.AboutDlg(HwordApp.ControlEngine);

			// Parameter set 0 carries the dialog's strings: item 0 is the logo image, items 1–4
			// the product info, and items 5–9 and 11 the folder info. Item 10 is not written.
			aboutDlg.Set = new HncParameterSetModule.HncParameterSet(0);
			
			string imageUrl = Hnc.SplashScreen.SplashScreen.GetImageUri(HwordApp.PathManager.AppName,
																		HwordApp.PathManager.UxXmlName,
																		Hnc.Controls.Manager.PathManager.DefaultUxXmlName,
																		HwordApp.PathManager.CultureName,
																		Hnc.Controls.Manager.PathManager.IsRtlCulture(HwordApp.PathManager.CultureName),
																		Hnc.Controls.Manager.PathManager.ExeDir,
																		"hword_logo.png");
			// The image item stays unset when no logo path is found.
			if (string.IsNullOrEmpty(imageUrl) == false)
			{
				aboutDlg.Set.SetString(0, imageUrl);
			}

			HwordAppModule.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
			if (null == uiHelper)
			{
				// The dialog is disposed on this early exit as well as after ShowDialog.
				aboutDlg.Dispose();
				return false;
			}

			// Indexes 0–3 here and 0–5 below are read without length checks, so the helper must
			// return at least four product entries and six folder entries.
			string[] productInfo = uiHelper.GetProductInfo();
			aboutDlg.Set.SetString(1, productInfo[0]);
			aboutDlg.Set.SetString(2, productInfo[1]);
			aboutDlg.Set.SetString(3, productInfo[2]);
			aboutDlg.Set.SetString(4, productInfo[3]);

            string[] productFolderInfo = uiHelper.GetProductFolderInfo();
            aboutDlg.Set.SetString(5, productFolderInfo[0]);
            aboutDlg.Set.SetString(6, productFolderInfo[1]);
            aboutDlg.Set.SetString(7, productFolderInfo[2]);
            aboutDlg.Set.SetString(8, productFolderInfo[3]);
            aboutDlg.Set.SetString(9, productFolderInfo[4]);
			aboutDlg.Set.SetString(11, productFolderInfo[5]);

			var result = aboutDlg.ShowDialog();
		
			aboutDlg.Dispose();
			
			// Returns true only when the dialog reported true. False or no value gives false.
			return ((result.HasValue) && (result.Value));
		}

		#endregion
	}
}
