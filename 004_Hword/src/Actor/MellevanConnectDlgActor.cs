using Hnc.Controls;

using HncOfficeModule;
using HwordAppModule;

namespace Hword.Actor
{
	/// <summary>
	/// 싱크프리의 경우에도 연결성 체크후 인증확인으로 넘어가야 하기 때문에.
	/// </summary>
	class MellevanConnectDlgActor : HwordFrameActor
	{
		/// <summary>
		/// Invalidates and then revalidates the product ID; if revalidation fails, the app exits.
		/// It returns false on all paths.
		/// </summary>
		protected override bool OnRun( RunEventArgs args )
		{
			var certificationProxy = new HncCertificationProxy();
			if( certificationProxy.InvalidateProductID() == false )
			{
				certificationProxy.Dispose();
				return false;
			}

			if( certificationProxy.ValidateProductID() == true )
			{
				certificationProxy.Dispose();
				return false;
			}

			certificationProxy.Dispose();
			HwordApp.ControlEngine.ActorManager.Run( "Exit", null ); 


			return false;
		}
	}
}
