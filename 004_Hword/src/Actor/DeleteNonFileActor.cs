/*
 * Rebuilds the recent-file list so that it keeps only entries whose files can still be found. It
 * snapshots the list, reverses it, clears the manager, then re-adds each surviving entry one at a
 * time. Web paths containing "netffice" are checked through a remote session and other paths with
 * File.Exists. For a missing local file, the matching .lnk shortcut in the app-data recent folder
 * is deleted.
 */
using System.Collections.Generic;
using System.IO;

using Hnc.Controls;
using Hnc.Controls.Manager;

using HncOfficeModule;
using HwordAppModule;

namespace Hword.Actor
{
	class DeleteNonFileActor : HwordFrameActor
	{
		protected override bool OnRun( RunEventArgs args )
		{
			var recentFilesTemp = args.Engine.RecentManager.GetRecentFileListInfos();
			recentFilesTemp.Reverse();
			args.Engine.RecentManager.ClearRecentFileList();

			bool canReadOtherAppInfo = args.Engine.FrameSite.UseOtherAppRecentFileList;

			foreach( var recentFileData in recentFilesTemp )
			{
				// 다른 앱의 목록은 무조건 추가해준다.
				if( canReadOtherAppInfo == false )
				{
					// This check runs only when other apps' recent lists are not used. Entries
					// from another app are then re-added with no existence check.
					if( recentFileData.AppName != args.Engine.PathManager.AppName )
					{
						args.Engine.RecentManager.AddRecentFileList( recentFileData );
						continue;
					}
				}
				if( PathUtil.IsWebPath( recentFileData.PathName ) == true &&
					recentFileData.PathName.Contains( "netffice" ) == true )
				{
					var netfficeUtilProxy = new NetfficeUtilProxy();
					// If the remote proxy cannot be used, fails to initialise, or has no valid
					// session, the entry is dropped without any check.
					if( netfficeUtilProxy.IsUsable() == false)
						continue;
					if( netfficeUtilProxy.InitProtocolModule() == true )
					{
						if( netfficeUtilProxy.IsSessionValid() == 1 )
						{
							int driveRootItemLength = netfficeUtilProxy.GetNetfficeDriveRootItem().GetUrlPath().Length;
							// Example: with a drive root URL of length 20 and a path of root +
							// "/docs/a.docx", Remove(0, 20) leaves "/docs/a.docx" and
							// Split('/')[1] is "docs". Removing 20 + 4 + 2 characters (the name
							// and both slashes) then leaves "a.docx".
							string webDirName = recentFileData.PathName.Remove( 0, driveRootItemLength ).Split( '/' )[1];
							string webFileName = recentFileData.PathName.Remove( 0, driveRootItemLength + webDirName.Length + 2 );

							if( netfficeUtilProxy.FileExists( webDirName, webFileName ) == 1 )
							{
								args.Engine.RecentManager.AddRecentFileList( recentFileData );
							}
						}
					}
				}
				else if( File.Exists( recentFileData.PathName ) )
				{
					args.Engine.RecentManager.AddRecentFileList( recentFileData );
				}
				else
				{
					// AppDataRecentDir is joined by plain concatenation, so it has to end with a
					// separator. The shortcut name is the file name plus ".lnk".
					string internalPath = args.Engine.PathManager.AppDataRecentDir + Path.GetFileName( recentFileData.PathName ) + ".lnk";
					if( File.Exists( internalPath ) )
					{
						File.Delete( internalPath );
					}
				}
			}

			recentFilesTemp.Clear(); // 쌓인 배열 날리기.
			recentFilesTemp = null;

			return true;
		}
	}
}
