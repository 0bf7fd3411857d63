/*
 * Saves the active document: one with no file path yet goes through the SaveNetfficeDlg actor, any
 * other through the Save actor. The chosen actor's result is returned.
 */
using System;

using Hnc.Controls;
using HncParameterSetModule;

namespace Hword.Actor
{
	class NetfficeSaveActor : HwordActor
	{
		public override bool Run( RunEventArgs args )
		{
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			if ( frame == null )
			{
				return false;
			}

			if ( frame.Document == null )
			{
				return false;
			}

			HwordFrameManager.Instance.ActiveFrame.IsNotSetFocusMainView = true;

			if ( String.IsNullOrEmpty( frame.Document.GetFilePath() ) )
			{
				return HwordApp.ActorManager.Run( "SaveNetfficeDlg", null );
			}

			return HwordApp.ActorManager.Run( "Save", null );
		}
	}
}
