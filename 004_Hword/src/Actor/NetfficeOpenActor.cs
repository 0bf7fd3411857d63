/*
 * Opens the file named by the FilePath argument in a new frame as a document. Returns true
 * whenever a frame and marker exist, even if no path was given.
 */
using Hnc.Controls;
using HncParameterSetModule;

namespace Hword.Actor
{
	class NetfficeOpenActor : HwordFrameActor
	{
		protected override bool OnRun( RunEventArgs args )
		{
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			if ( frame == null )
			{
				return false;
			}
			
			if ( frame.Marker == null )
			{
				return false;
			}

			if ( args.ArgDic.ContainsKey( "FilePath" ) )
			{
				frame.OpenDocument( args.ArgDic["FilePath"], HwordDefine.OpenType.OPEN_NEWFRAME,
					HwordDefine.OpenAttr.DOCUMENT_OPEN, false );
			}

			return true;
		}
	}
}
