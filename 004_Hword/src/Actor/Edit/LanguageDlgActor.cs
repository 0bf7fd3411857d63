/*
 * Shows the language settings dialog modally after a DRM check on the command, disposes it, and
 * returns true whatever the user chose.
 */
using System;

using Hnc.Controls;
using Hnc.Office.Dlg.Other_Dlg;

namespace Hword.Actor.Edit
{
	/// 다국어 대화상자
	internal class LanguageDlgActor : IActor, IDisposable
	{
		public bool Run( RunEventArgs args )
		{
			if( !HwordApp.ControlEngine.FrameSite.CheckDRMExecute( args.Command, null ) )
			{
				return false;
			}

			LanguageSettingsDlg dlg = new LanguageSettingsDlg( args.Engine );

			if( dlg == null )
				return false;

			dlg.ShowDialog();
			dlg.Dispose();

			return true;
		}

		public void Dispose()
		{
		}
	}
}
