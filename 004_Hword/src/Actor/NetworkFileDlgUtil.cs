/*
 * Static helpers that open a file, save a file, or sign in and out of the cloud service chosen by
 * CloudServiceType. Each helper creates a cloud proxy and initialises its protocol module. If no
 * session exists, it tries to sign in when the internet is reachable, then checks the session
 * again. Only with a session does it show the network file dialog or the sign-out prompt.
 * GetSaveFileName supplies the default name for a document that has no file path.
 */
using System.IO;

using Hnc.Controls;
using Hnc.Office.Dlg;
using Hnc.Office.Util;

using HncOfficeModule;
using HwordAppModule;

namespace Hword.Actor
{
	class NetworkFileDlgUtil
	{
		public static bool ShowNetworkFileSaveDlg( CloudServiceType serviceType )
		{
			var frame = HwordFrameManager.Instance.ActiveFrame;
			if( frame == null )
			{
				return false;
			}
			if( frame.Document == null )
			{
				return false;
			}

			bool ret = false;

			var util = new HncCloudServiceUtilProxy( serviceType );
			if( util.InitProtocolModule() == false )
			{
				return false;
			}

			// FindSession is called twice because sign-in happens in between; the second call sees
			// a session that sign-in created. If sign-in fails or there is no connection, nothing
			// is shown.
			if( util.FindSession() == false )
			{
				if( CloudServiceUtil.CheckInternetConnected( HwordApp.ControlEngine, util ) )
				{
					CloudServiceUtil.SignInCloudService( HwordApp.ControlEngine, serviceType );
				}
			}

			if( util.FindSession() == true )
			{
				var dlg = new Hword.Dlg.HwordNetworkFileDlg(
					HwordApp.ControlEngine, NetworkFileDlg.NetworkFileDlgType.Save, serviceType );

				string filePath = frame.Document.GetFilePath();
				string fileName;
				// A saved document keeps its own file name; an unsaved one is named from its text
				// by GetSaveFileName.
				if( filePath != null && filePath != "" )
				{
					fileName = Path.GetFileName( filePath );
				}
				else
				{
					fileName = GetSaveFileName();
				}

				string filter = HwordApp.ControlEngine.StringManager.GetString( "IDS_SAVE_FILE_FILTER_NETFFICE", false );
				dlg.AddFilter( filter );
				dlg.SetDefaultFileName( fileName );

				if( dlg.ShowDialog() == true )
				{
					string dlgPath = dlg.GetPathName();
					HwordDocProxy doc = HwordFrameManager.Instance.ActiveFrame.Document;
					// For example, a chosen path ending in "Report.docx" gives "DOCX".
					string extName = Path.GetExtension( dlgPath ).Substring( 1 ).ToUpper(); // SaveVfsFile()에 넘어가는 값은 대문자여야 한다.
					HwordFrameManager.Instance.ActiveFrame.FrameProxy.SaveVfsFile( doc, dlgPath, extName, 64u );
				}

				dlg.Dispose();
			}

			util.Dispose();
			return ret;
		}

		public static bool ShowNetworkFileOpenDlg( CloudServiceType serviceType )
		{
			bool ret = false;

			var util = new HncCloudServiceUtilProxy( serviceType );
			if( util.InitProtocolModule() == false )
			{
				return false;
			}

			if( util.FindSession() == false )
			{
				if( CloudServiceUtil.CheckInternetConnected( HwordApp.ControlEngine, util ) )
				{
					CloudServiceUtil.SignInCloudService( HwordApp.ControlEngine, serviceType );
				}
			}

			if( util.FindSession() == true )
			{
				var dlg = new Hword.Dlg.HwordNetworkFileDlg(
					HwordApp.ControlEngine, NetworkFileDlg.NetworkFileDlgType.Open, serviceType );

				string filter = HwordApp.ControlEngine.StringManager.GetString( "IDS_OPEN_FILE_FILTER", false );
				dlg.AddFilter( filter );
				// Open uses the IDS_OPEN_FILE_FILTER filter with .docx as the default extension.
				// The chosen path opens in a new frame with NETFFICE_OPEN, and an empty path is
				// ignored.
				dlg.SetDefaultExt( ".docx" );

				if( dlg.ShowDialog() == true )
				{
					string pathName = dlg.GetPathName();
					if( string.IsNullOrEmpty( pathName ) == false )
					{
						HwordFrameManager.Instance.ActiveFrame.OpenDocument(
							pathName,
							HwordDefine.OpenType.OPEN_NEWFRAME,
							HwordDefine.OpenAttr.NETFFICE_OPEN );
					}
				}

				dlg.Dispose();
			}

			util.Dispose();
			return ret;
		}

		public static void LogInOut( CloudServiceType serviceType )
		{
			var util = new HncCloudServiceUtilProxy( serviceType );
			if( util.InitProtocolModule() == false )
			{
				return;
			}

			if( util.FindSession() == false )
			{
				if( CloudServiceUtil.CheckInternetConnected( HwordApp.ControlEngine, util ) )
				{
					CloudServiceUtil.SignInCloudService( HwordApp.ControlEngine, serviceType );
				}
			}

			if( util.FindSession() == true )
			{
				string resString = string.Format(
					HwordApp.ControlEngine.StringManager.GetFormatString( "IDS_SignOutQuestion" ), util.GetAccountId() );
				MessageBox.Result yesNoResult = MessageBox.Show(
					HwordApp.ControlEngine, resString, HwordApp.ControlEngine.StringManager.AppName,
					MessageBox.ButtonStyle.YesNo );
				if( yesNoResult == MessageBox.Result.Yes )
				{
					// On sign-out, the last directory remembered for this service, keyed by the
					// enum value's name, is cleared before Logout.
					HwordApp.ControlEngine.RecentManager.ClearTFCLastDirPath( serviceType.ToString() );
					util.Logout();
				}
			}

			util.Dispose();
		}

		/// <summary>
		/// For an unsaved document the name comes from the marker's text: trailing spaces are
		/// removed, then the text is cut at the earliest badChar. For example, "Plan: Q1 draft  "
		/// becomes "Plan: Q1 draft", then "Plan". A saved document uses its title.
		/// </summary>
		public static string GetSaveFileName()
		{
			var frame = HwordFrameManager.Instance.ActiveFrame;
			if( frame == null )
			{
				return string.Empty;
			}

			var doc = frame.Document;
			string result = string.Empty;
			if( doc.GetFilePath().Length == 0 )
			{
				result = frame.Marker.GetTextNoBreak();
				if( result == "\n" )
				{
					result = string.Empty;
				}
				// Only text longer than one character is trimmed and cut. A lone "\n" was already
				// made empty above and falls back to the title.
				if( result.Length > 1 )
				{
					result = result.TrimEnd( ' ' );

					int firstBad = -1;
					char[] badChar = new char[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|', '\t', '.' };
					// The bound 11 equals badChar's length and must change with the array. Because
					// '.' is in the set, text is also cut at its first period.
					for( int i = 0; i < 11; ++i )
					{
						int pos = result.IndexOf( badChar[i] );
						if( pos != -1 )
						{
							if( firstBad == -1 || pos < firstBad )
							{
								firstBad = pos;
							}
						}
					}

					if( firstBad > -1 )
					{
						result = result.Substring( 0, firstBad );
					}
				}
			}
			else
			{
				result = doc.GetTitle();
			}
			// An empty result, including text that starts with a bad character such as ":abc",
			// falls back to the document title.
			if( result.Length == 0 )
			{
				result = doc.GetTitle();
			}

			return result;
		}
	}
}
