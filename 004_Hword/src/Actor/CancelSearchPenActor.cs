/*
 * Marks the active frame not to refocus its main view, then runs the inherited cancel.
 */
using Hnc.Controls;
using HncParameterSetModule;

using Hword.Actor.Format;

namespace Hword.Actor
{
	class CancelSearchPenActor : CancelActor
	{
		public override bool Run( RunEventArgs args )
		{
			HwordFrameManager.Instance.ActiveFrame.IsNotSetFocusMainView = true;

			return base.Run( args );
		}
	}
}
