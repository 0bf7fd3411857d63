/*
 * Opens the file picked in a recent-file list, which arrives as args.Sender, after checking that
 * the file can still be reached. Entries flagged IsNetffice go through a remote proxy that may
 * show a web login dialog. Other web paths are matched to a cloud service by server URL and
 * checked through that service's session, and local entries open directly. Every open passes the
 * frame window's OpenType property to OpenDocument with RECENTFILE_OPEN. A remote file that is
 * missing produces a warning naming its path.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using Hnc.Office.Util;

using HncOfficeModule;
using HwordAppModule;

namespace Hword.Actor
{
	class RecentFileListActor : HwordFrameActor
	{
		/// <summary>
		/// The command is enabled whenever the active frame has no view.
		/// </summary>
		protected override bool OnIsEnabled( HwordCommand command )
		{
			if( HwordFrameManager.Instance.ActiveFrame.ActiveView == null )
			{
				return true;
			}
			return base.OnIsEnabled( command );
		}

		protected override bool OnRun( RunEventArgs args )
		{
			// Any sender that is not a RecentFileList makes the run return false.
			RecentFileList recentFileList = args.Sender as RecentFileList;
			if( recentFileList != null )
			{
				if( recentFileList.SelectedData.IsNetffice == true )
				{
					bool result = false;
					NetfficeUtilProxy netfficeUtilProxy = new NetfficeUtilProxy();
					if( netfficeUtilProxy.IsUsable() == false )
						return false;
					if( netfficeUtilProxy.InitProtocolModule() == false )
					{
						return false;
					}

					// With an existing session the file is checked at once. Otherwise the login
					// dialog is shown; if it is accepted, configs are downloaded when
					// IsConfigExist reports them, and then the file is checked. Cancelling the
					// dialog returns false with no warning.
					if( netfficeUtilProxy.FindSessionByNetfficeDriveUrl() == true )
					{
						result = PathUtil.NetfficeFileExist( recentFileList.CurrentWebFilePath, netfficeUtilProxy );
						netfficeUtilProxy.Dispose();
					}
					else
					{
						// If the login dialog cannot be used, the run ends with false.
						if( NetfficeLoginWebViewDlg.IsUsable() == false )
							return false;
						var netfficeDlg = new NetfficeLoginWebViewDlg( HwordApp.ControlEngine ); // 진입점 워드에서 유일하게 NetfficeDlg를 띄우는곳.
						if( netfficeDlg.ShowDialog() == true )
						{
							if( netfficeUtilProxy.IsConfigExist( HwordDefine.HwordConstant.HncSpaceConfig, string.Format( HwordDefine.HwordConstant.HncSpaceConfigPath, HwordApp.ControlEngine.PathManager.VersionName ) ) == true )
							{
								HncSpaceConfigUtil.DownloadConfigs( HwordApp.ControlEngine );
							}

							result = PathUtil.NetfficeFileExist( recentFileList.CurrentWebFilePath, netfficeUtilProxy );
							netfficeUtilProxy.Dispose();

						}
						else
						{
							netfficeDlg.Dispose();
							return false;
						}

						netfficeDlg.Dispose();
					}

					if( result == true )
					{
						int openTypeInt = 0;
						// GetProperty fills openTypeInt by reference; it starts at 0, and the
						// result is cast to OpenType for OpenDocument.
						HwordApp.Instance.EngineSiteProxy.GetProperty( (uint)HwordDefine.FrameWindowIF.OpenType, ref openTypeInt );
						return HwordFrameManager.Instance.ActiveFrame.OpenDocument( recentFileList.CurrentWebFilePath, (HwordDefine.OpenType)openTypeInt, HwordDefine.OpenAttr.RECENTFILE_OPEN );
					}
					else
					{
						string fileNotExistText = HwordApp.ControlEngine.StringManager.GetFormatString( "IDS_FileNotExist" );
						string msgBoxText = string.Format( fileNotExistText, recentFileList.CurrentWebFilePath );
						HwordApp.ControlEngine.Framework.WarningMessage( msgBoxText );
						return false;
					}
				}
				// 드라이브 다이얼로그 추가에 따른 코드 수정
				else if( PathUtil.IsWebPath( recentFileList.SelectedData.PathName ) == true )
				{
					CloudServiceType serviceType;
					// The service is the first whose server URL the path contains, tested in the
					// order Dropbox, Google Drive, Yandex Disk. A web path that matches none
					// returns false with no message.
					if( recentFileList.SelectedData.PathName.Contains( HwordApp.ControlEngine.PathManager.DropboxServerUrl ) == true )
					{
						serviceType = CloudServiceType.Dropbox;
					}
					else if( recentFileList.SelectedData.PathName.Contains( HwordApp.ControlEngine.PathManager.GoogleDriveServerUrl ) == true )
					{
						serviceType = CloudServiceType.GoogleDrive;
					}
					else if( recentFileList.SelectedData.PathName.Contains( HwordApp.ControlEngine.PathManager.YandexDiskServerUrl ) == true )
					{
						serviceType = CloudServiceType.YandexDisk;
					}
					else
					{
						return false;
					}

					var util = new HncCloudServiceUtilProxy( serviceType );
					if( util.InitProtocolModule() == false )
					{
						return false;
					}

					// Sign-in is tried only when no session exists and the internet is reachable,
					// and the session is looked up again afterwards. Without a session the run
					// returns false with no message.
					if( util.FindSession() == false )
					{
						if( CloudServiceUtil.CheckInternetConnected( HwordApp.ControlEngine, util ) )
						{
							CloudServiceUtil.SignInCloudService( HwordApp.ControlEngine, serviceType );
						}
					}

					bool result = false;
					if( util.FindSession() == true )
					{
						// IsExistItem decides between opening the file and showing the
						// IDS_FileNotExist warning, which formats CurrentWebFilePath into the
						// message.
						result = util.IsExistItem( recentFileList.CurrentWebFilePath );
						util.Dispose();
					}
					else
					{
						util.Dispose();
						return false;
					}

					if( result == true )
					{
						int openTypeInt = 0;
						HwordApp.Instance.EngineSiteProxy.GetProperty( (uint)HwordDefine.FrameWindowIF.OpenType, ref openTypeInt );
						return HwordFrameManager.Instance.ActiveFrame.OpenDocument( recentFileList.CurrentWebFilePath, (HwordDefine.OpenType)openTypeInt, HwordDefine.OpenAttr.RECENTFILE_OPEN );
					}
					else
					{
						string fileNotExistText = HwordApp.ControlEngine.StringManager.GetFormatString( "IDS_FileNotExist" );
						string msgBoxText = string.Format( fileNotExistText, recentFileList.CurrentWebFilePath );
						HwordApp.ControlEngine.Framework.WarningMessage( msgBoxText );
						return false;
					}
				}
				// ~드라이브 다이얼로그 추가에 따른 코드 수정
				else
				{
					// Local entries open CurrentFileInfo.FullName, and this branch checks nothing
					// before opening.
					int openTypeInt = 0;
					HwordApp.Instance.EngineSiteProxy.GetProperty( (uint)HwordDefine.FrameWindowIF.OpenType, ref openTypeInt );
					return HwordFrameManager.Instance.ActiveFrame.OpenDocument( recentFileList.CurrentFileInfo.FullName, (HwordDefine.OpenType)openTypeInt, HwordDefine.OpenAttr.RECENTFILE_OPEN );
				}
			}

			return false;
		}
	}
}
