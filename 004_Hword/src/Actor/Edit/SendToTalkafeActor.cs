/*
 * Sends the active document to an external app when that app's registry key reports it as
 * installed, and otherwise offers to install it. Before sending, MakeTempDoc runs a save-as action
 * into a temporary folder. It returns that copy's path, which is passed to the send call.
 */
using System;

using Hnc.Controls;
using Hnc.Office.Util;

namespace Hword.Actor.Edit
{
	/// 톡아피로 바로보내기
	internal class SendToTalkafeActor : IActor, IDisposable
	{
		public bool Run( RunEventArgs args )
		{
			if( !HwordApp.ControlEngine.FrameSite.CheckDRMExecute( args.Command, null ) )
			{
				return false;
			}

			// 설치되어 있으면 엔진 코드 호출
			bool isInstalled = false;
			Registry reg = TalkafeUtil.GetTalkafeRegistry();
			if( reg.IsValid() == true &&
				reg.GetValue( "installed" ) != null )
			{
				// The app counts as installed only when the "installed" value parses to 1. An
				// invalid key or a missing value leaves isInstalled false.
				isInstalled = int.Parse( reg.GetValue( "installed" ).ToString() ) == 1;
			}

			if( isInstalled )
			{
				string tempDoc = this.MakeTempDoc( );

				TalkafeUtil.SendToTalkafe(
					HwordApp.ControlEngine, tempDoc );
			}
			// 설치되어 있지 않으면 톡아피 설치 메시지
			else
			{
				int nRet = HwordApp.Framework.WarningMessageUsingKey(
					"IDS_TalkafeInstallMsg" , "IDS_NeedInstall", 4 );
				if( nRet == 6 ) // IDYES
				{
					TalkafeUtil.InstallTalkafe( HwordApp.ControlEngine );
				}
			}

			return true;
		}

		private string MakeTempDoc( )
		{
			string resultPath = "";

			var frame = HwordFrameManager.Instance.ActiveFrame;
			if( frame == null )
			{
				return null;
			}

			string currentTitle = frame.Document.GetFilePath();
			string fileName;
			// A document that has no file path takes its name from HwordUtil.GetSaveFileName.
			if( string.IsNullOrEmpty( currentTitle ) == false )
			{
				fileName = System.IO.Path.GetFileName( currentTitle );
			}
			else
			{
				fileName = HwordUtil.GetSaveFileName( frame );
			}

			// Names with no extension, or ending in .pdf, .dot, .dotx or .rtf, are saved as .docx,
			// so "Report.pdf" becomes "Report.docx". The string comparison is case-sensitive, so
			// ".PDF" is kept.
			if( System.IO.Path.HasExtension( fileName ) == false ||
				System.IO.Path.GetExtension( fileName ) == ".pdf" ||
				System.IO.Path.GetExtension( fileName ) == ".dot" ||
				System.IO.Path.GetExtension( fileName ) == ".dotx" ||
				System.IO.Path.GetExtension( fileName ) == ".rtf" )
			{
				string ext = "docx";
				fileName = System.IO.Path.ChangeExtension( fileName, ext );
			}

			string destDir = string.Format( "{0}HwordTalkafeTemp", System.IO.Path.GetTempPath() );
			if( System.IO.Directory.Exists( destDir ) == false )
			{
				System.IO.Directory.CreateDirectory( destDir );
			}

			// GetTempPath ends with a separator, so destDir is "<temp>\HwordTalkafeTemp". If a
			// file with the same name already exists, AddNumDuplicatedName picks another name
			// instead of overwriting it.
			resultPath = string.Format( @"{0}\{1}", destDir, fileName );
			if( System.IO.File.Exists( resultPath ) == true )
			{
				resultPath = HncOfficeModule.PathUtil.AddNumDuplicatedName( resultPath );
			}

			// 다른이름으로 저장하기 HAction 실행
			HncParameterSetModule.HncParameterSet set = new HncParameterSetModule.HncParameterSet( 156 );
			// The target path goes into item 512 of set 156 for action 53556. Both the action and
			// the set are disposed before the path is returned.
			set.SetString( 512, resultPath );
			var action = frame.CreateAction( 53556 );
			action.Execute( set );
			action.Dispose();
			action = null;

			set.Dispose();
			set = null;

			return resultPath;
		}

		public void Dispose()
		{
		}
	}
}
