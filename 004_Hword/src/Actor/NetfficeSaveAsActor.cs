/*
 * Saves the active document to the FilePath argument, falling back to the SaveNetfficeDlg actor
 * when that path is empty. Only a successful save registers the path with the frame and returns
 * true. A missing FilePath entry or a failed save returns false.
 */
using System;
using System.IO;

using Hnc.Controls;
using HncParameterSetModule;

namespace Hword.Actor
{
	class NetfficeSaveAsActor : HwordActor
	{
		public override bool Run( RunEventArgs args )
		{
			bool bSuccess = false;

			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			if ( frame == null )
			{
				return false;
			}

			if ( frame.Document == null )
			{
				return false;
			}

			if ( args.ArgDic == null )
			{
				return false;
			}

			HwordFrameManager.Instance.ActiveFrame.IsNotSetFocusMainView = true;

			if ( args.ArgDic.ContainsKey( "FilePath" ) )
			{
				string strPath = args.ArgDic["FilePath"];
				if ( String.IsNullOrEmpty( strPath ) )
				{
					return HwordApp.ActorManager.Run( "SaveNetfficeDlg", null );
				}

				HwordAppModule.HwordDocProxy doc = HwordFrameManager.Instance.ActiveFrame.Document;
				// The save type comes from the extension: "notes.hwp" gives ".hwp", which loses
				// its dot and becomes "HWP".
				string strType = Path.GetExtension( strPath ).Substring( 1 ).ToUpper();
				uint dwFlags = 64u;
				bool bRet = HwordFrameManager.Instance.ActiveFrame.FrameProxy.SaveVfsFile( doc, strPath, strType, dwFlags );

				if ( bRet == true )
				{
					frame.FrameProxy.RegisterFilePath( strPath );
					return true;
				}
			}

			return bSuccess;
		}
	}
}
