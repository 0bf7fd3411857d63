/*
 * Creates a new document. If the active frame has no view, the document goes into that frame.
 * Otherwise it goes into a newly created frame, which is shown on success or closed again if the
 * document fails to open. The command stays enabled whenever the active frame has no view.
 */
using Hnc.Controls;

namespace Hword.Actor
{
	class NewActor : HwordFrameActor
	{
		protected override bool OnIsEnabled( HwordCommand command )
		{
			if( HwordFrameManager.Instance.ActiveFrame.ActiveView == null )
			{
				return true;
			}
			return base.OnIsEnabled( command );
		}

		protected override bool OnRun( RunEventArgs args )
		{
			if( HwordFrameManager.Instance.ActiveFrame.ActiveView == null )
			{
				HwordFrameManager.Instance.ActiveFrame.OpenNewDocument();
			}
			else
			{
				HwordFrame frame = HwordFrameManager.Instance.CreateFrame( HwordDefine.FrameModeFlag.FileOpen );
				if( frame == null )
				{
					return false;
				}

				if( frame.OpenNewDocument() == false )
				{
					HwordFrameManager.Instance.CloseFrame( frame );
					return false;
				}

				frame.ShowFrame(true);
			}

			return true;
		}
	}
}
