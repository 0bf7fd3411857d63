/*
 * Actors that sync user configuration through a Netffice drive session. The title bar button
 * either leads the user through login and an optional config download, or, when a session already
 * exists, opens a context menu under the button. The save, load and reset actors each return the
 * result of a single HncSpaceConfigUtil call.
 */
namespace Hword.Actor
{
using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using Hnc.Office.Util;
using HncOfficeModule;

	internal class HncSpaceTitlebarButtonActor : HwordActor
	{
		public override bool Run(RunEventArgs args)
		{
			// Only a Button sender is handled. Its native element later serves as the menu's
			// placement target.
			if (null == (args.Sender as Button)) return false;

			NetfficeUtilProxy sessionProxy = new NetfficeUtilProxy();

			// 넷피스 드라이브가 없다면
			if (false == sessionProxy.FindSessionByNetfficeDriveUrl())
			{
				// 버튼을 눌렀을 때, 통신중에는 뜰 수 없는 상태인지 검사하여 뜰 수 없는 상태면 메세지를 보여준다.
				if (CommCtrlManager.Instance.IsCommunicating())
				{
					CommCtrlManager.Instance.MsgCommunicatingNetfficeLogin();
					return false;
				}

				// 넷피스 드라이브 로그인창을 열 수 있는 상태인지 검사하여 열 수 없는 상태면 중단한다.
				if (!NetfficeLoginWebViewDlg.IsUsable())
					return false;

				NetfficeLoginWebViewDlg dlg = new NetfficeLoginWebViewDlg(HwordApp.ControlEngine);
				// Any result other than true skips the download and falls through to the final
				// return true.
				var result = dlg.ShowDialog();

				// 넷피스 드라이브 로그인에 성공하고 'HncSpaceConfig' 폴더가 있을 때만 설정을 다운로드한다.
				if (result == true)
				{
					NetfficeUtilProxy netfficeUtilProxy = new NetfficeUtilProxy();

					// The archive path embeds the engine's VersionName, so the lookup depends on
					// the running version.
					if (netfficeUtilProxy.IsConfigExist("HncSpaceConfig",
						string.Format("Windows/{0}/Configs.zip", HwordApp.ControlEngine.PathManager.VersionName)))
					{
						HncSpaceConfigUtil.DownloadConfigs(HwordApp.ControlEngine);
					}

					return true;
				}
			}
			else if (sessionProxy.FindSessionByNetfficeDriveUrl() && HncSpaceConfigUtil.HasHncSpaceConfigManager(HwordApp.ControlEngine))
			{
				// 드라이브가 연결되어 있으면 초기화 메뉴가 등장합니다.
				ContextMenu cm = HwordApp.ControlEngine.ContextMenuManager.Load("IDC_DramezaSpaceTitleBarButtonMenu", true);
				if (cm != null)
				{
					cm.PlacementTarget = args.Sender.GetNativeImpl() as System.Windows.UIElement;
					cm.Placement = System.Windows.Controls.Primitives.PlacementMode.Bottom;
					cm.Closed += new System.Windows.RoutedEventHandler(HwordApp.Instance.DramezaSpaceTitleBarButtonMenuContextMenu_Closed);
					// StaysOpen keeps the menu open when focus moves elsewhere. Closing it is
					// reported to the app instance's handler.
					cm.StaysOpen = true;
					cm.IsOpen = true;
				}
			}
			return true;
		}
	}

	internal class HncSpaceSaveConfigActor : HwordActor
	{
		public override bool Run(RunEventArgs args)
		{
			return HncSpaceConfigUtil.UploadConfigs(HwordApp.ControlEngine);
		}
	}

	internal class HncSpaceLoadConfigActor : HwordActor
	{
		public override bool Run(RunEventArgs args)
		{
			return HncSpaceConfigUtil.DownloadConfigs(HwordApp.ControlEngine);
		}
	}

	internal class HncSpaceResetConfigActor : HwordActor
	{
		public override bool Run(RunEventArgs args)
		{
			return HncSpaceConfigUtil.ResetConfigs(HwordApp.ControlEngine);
		}
	}
}
