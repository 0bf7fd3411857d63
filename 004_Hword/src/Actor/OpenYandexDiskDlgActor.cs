using Hnc.Office.Dlg;

using HncOfficeModule;
using HwordAppModule;


namespace Hword.Actor
{
	/// <summary>
	/// 얀덱스디스크에서 문서 열기 대화상자.<para />
	/// 클라우드 네트워크 다이얼로그를 참조함.
	/// </summary>
	class OpenYandexDiskDlgActor : HwordFrameActor
	{
		/// <summary>
		/// Only the open command exists for this service here; returns false like the other open
		/// actors.
		/// </summary>
		protected override bool OnRun( Hnc.Controls.RunEventArgs args )
		{
			return NetworkFileDlgUtil.ShowNetworkFileOpenDlg( CloudServiceType.YandexDisk );
		}
	}
}
