/*
 * Two actor types that add nothing to HwordActor beyond a constructor that calls base().
 */
using Hnc.Controls;

namespace Hword.Actor
{
	class SendMailFileDlgActor : HwordActor
	{
		public SendMailFileDlgActor()
			: base()
		{
		}
	}

	class SendBrowserDlgActor : HwordActor
	{
		public SendBrowserDlgActor()
			: base()
		{
		}
	}
}
