/*
 * Declares the COM-visible callback through which a show control manager reports state changes and
 * is asked whether a remote service is connected.
 */
using System.Runtime.InteropServices;

namespace HslAppModule
{
	[ComVisible(true)]
	public interface IHslShowControlManagerSiteCli
	{
		void Notification(int state);
		[return: MarshalAs(UnmanagedType.U1)]
		bool IsConnectRemoteService();

		void StatusChangeNotification(int state, int data); // ShowRemoteState, value
	}
}
