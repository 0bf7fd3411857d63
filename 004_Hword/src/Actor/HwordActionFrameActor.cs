/*
 * Runs this actor's ActionId on the active frame and returns the frame's result, or false when
 * args or the active frame is null.
 */
namespace Hword.Actor
{
using Hnc.Controls;
using HwordAppModule;

	internal class HwordActionFrameActor : HwordFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			if (null == args)
				return false;

			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			if (null == frame)
				return false;

			bool result = frame.ExecuteAction(this.ActionId);
			return result;
		}
	}
}
