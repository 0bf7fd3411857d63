/*
 * Starts the search pen on the active frame. With text selected, newlines and tabs become spaces,
 * the text is cut to 300 characters and sent through the HncChatBot_SmartSearchPenSetText command.
 * With nothing selected, the marker switches to the search pen mouse mode and a toast shows the
 * IDS_T_SearchBlockingText string. StartSmartSearchPenActor always switches the mode, whatever is
 * selected.
 */
using System;
using System.Text;

using Hnc.Controls;
using HncParameterSetModule;

namespace Hword.Actor
{
	class SmartSearchPenActor : HwordFrameActor
	{
		internal const HwordAppModule.MouseHandlerType SearchPenMouseMode = (HwordAppModule.MouseHandlerType)9;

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

			HwordFrameManager.Instance.ActiveFrame.IsNotSetFocusMainView = true;

			string text = frame.Marker.GetSelectedText();

			if ( !String.IsNullOrEmpty( text ) )
			{
				// "a\tb\nc" becomes "a b c".
				text = text.Replace( "\n", " " );
				text = text.Replace( "\t", " " );

				// A 450-character selection keeps its first 300 characters.
				if ( text.Length > 300 )
				{
					text = text.Substring( 0, 300 );
				}

				HwordApp.Framework.ExecuteCommand( "HncChatBot_SmartSearchPenSetText", text );
			}
			else
			{
				frame.Marker.SetMouseMode( SearchPenMouseMode );
				Toast = HwordApp.StringManager.GetString( "IDS_T_SearchBlockingText", false );
			}

			return true;
		}
	}
	
	class StartSmartSearchPenActor : HwordFrameActor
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

			HwordFrameManager.Instance.ActiveFrame.IsNotSetFocusMainView = true;

			frame.Marker.SetMouseMode( SmartSearchPenActor.SearchPenMouseMode );
			Toast = HwordApp.StringManager.GetString( "IDS_T_SearchBlockingText", false );

			return true;
		}
	}
}
