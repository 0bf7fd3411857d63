using Hnc.Office.Dlg;

using HncOfficeModule;
using HwordAppModule;


namespace Hword.Actor
{
	/// <summary>
	/// 드랍박스에서 문서 열기 대화상자.<para />
	/// 클라우드 네트워크 다이얼로그를 참조함.
	/// </summary>
	class OpenDropboxDlgActor : HwordFrameActor
	{
		/// <summary>
		/// Always returns false, because ShowNetworkFileOpenDlg does.
		/// </summary>
		protected override bool OnRun( Hnc.Controls.RunEventArgs args )
		{
			return NetworkFileDlgUtil.ShowNetworkFileOpenDlg( CloudServiceType.Dropbox );
		}
	}

	/// <summary>
	/// Same behaviour under a second command name.
	/// </summary>
	class DropboxDlgActor : OpenDropboxDlgActor
	{
	}

	/// <summary>
	/// 드랍박스에서 문서 저장 대화상자.
	/// </summary>
	class SaveDropboxDlgActor : HwordFrameActor
	{
		/// <summary>
		/// Always returns false, because ShowNetworkFileSaveDlg does.
		/// </summary>
		protected override bool OnRun( Hnc.Controls.RunEventArgs args )
		{
			return NetworkFileDlgUtil.ShowNetworkFileSaveDlg( CloudServiceType.Dropbox );
		}
	}

	/// <summary>
	/// 드랍박스 로그인 or 로그아웃 메뉴.
	/// </summary>
	class LogInDropboxDlgActor : HwordFrameActor
	{
		/// <summary>
		/// The result comes from the base OnRun, not from the sign-in outcome.
		/// </summary>
		protected override bool OnRun( Hnc.Controls.RunEventArgs args )
		{
			NetworkFileDlgUtil.LogInOut( CloudServiceType.Dropbox );
			return base.OnRun( args );
		}
	}
}
