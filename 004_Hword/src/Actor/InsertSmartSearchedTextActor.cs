/*
 * Inserts text from the argument dictionary into the active frame as a memo, a footnote or an
 * endnote. The lower-cased Position argument picks an action id, so "Memo" also matches. The
 * action runs only if the action manager reports it enabled for the frame's marker, view and
 * document, and its result becomes the return value. Without a Text entry an empty string is
 * inserted, and without a Position entry nothing runs and the result is false.
 */
using System;

using Hnc.Controls;
using HncParameterSetModule;

namespace Hword.Actor
{
	class InsertSmartSearchedTextActor : HwordActor
	{
		public override bool Run( RunEventArgs args )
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

			if ( args.ArgDic == null )
			{
				return false;
			}

			// The focus flag is set only after the frame, marker and argument checks pass.
			HwordFrameManager.Instance.ActiveFrame.IsNotSetFocusMainView = true;

			string text = "";
			bool bSuccess = false;

			if ( args.ArgDic.ContainsKey( "Text" ) )
			{
				text = args.ArgDic["Text"];
			}

			if ( args.ArgDic.ContainsKey( "Position" ) )
			{
				string position = args.ArgDic["Position"].ToLower();
				switch ( position )
				{
					case "memo":
						if ( HwordAppModule.HwordActionManager.GetInstance().IsEnabledAction( HwordFrameManager.Instance.ActiveFrame.Marker, HwordFrameManager.Instance.ActiveFrame.ActiveView.GetViewProxy(), HwordFrameManager.Instance.ActiveFrame.Document, 0xc001 ) )
						{
							HncAction action = HwordFrameManager.Instance.ActiveFrame.CreateAction( 0xc001 );
							// The memo set pairs the text with a zero value; footnotes and
							// endnotes below share another set id and keys for the same pair.
							HncParameterSet param = new HncParameterSet( 20 );
							param.SetString( 514, text );
							param.SetUInt( 515, 6, (uint)0 );
							bSuccess = action.Execute( param );
							action.Dispose();
						}
						else
						{
							return false;
						}
						break;
					case "footnotes":
						if ( HwordAppModule.HwordActionManager.GetInstance().IsEnabledAction( HwordFrameManager.Instance.ActiveFrame.Marker, HwordFrameManager.Instance.ActiveFrame.ActiveView.GetViewProxy(), HwordFrameManager.Instance.ActiveFrame.Document, 0xd40b ) )
						{
							HncAction action = HwordFrameManager.Instance.ActiveFrame.CreateAction( 0xd40b );
							HncParameterSet param = new HncParameterSet( 70 );
							param.SetString( 525, text );
							param.SetUInt( 526, 6, (uint)0 );
							bSuccess = action.Execute( param );
							action.Dispose();
						}
						else
						{
							return false;
						}
						break;
					case "endnotes":
						if ( HwordAppModule.HwordActionManager.GetInstance().IsEnabledAction( HwordFrameManager.Instance.ActiveFrame.Marker, HwordFrameManager.Instance.ActiveFrame.ActiveView.GetViewProxy(), HwordFrameManager.Instance.ActiveFrame.Document, 0xd40c ) )
						{
							HncAction action = HwordFrameManager.Instance.ActiveFrame.CreateAction( 0xd40c );
							HncParameterSet param = new HncParameterSet( 70 );
							param.SetString( 525, text );
							param.SetUInt( 526, 6, (uint)0 );
							bSuccess = action.Execute( param );
							action.Dispose();
						}
						else
						{
							return false;
						}
						break;
					// Any other position reports a failed command with InsertText_01 and returns
					// false.
					default:
						HwordApp.Framework.ExecuteCommand( "FailExecuteCommand", "InsertText_01" );
						return false;
				}
			}

			return bSuccess;
		}
	}
}
