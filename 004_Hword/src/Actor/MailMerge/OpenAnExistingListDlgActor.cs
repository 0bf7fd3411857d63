/*
 * Opens a chosen file as the mail merge record source on the active frame. OnExecute runs set
 * action 41263 with the file path, then reads the marker's connection info. State 2 leads to a
 * sheet choice and a second open with a query for that sheet; state 0 shows an error. ErrorMsg
 * picks one of two messages.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Hnc.Controls;
using Hnc.Controls.Widgets;
using System.Windows;
using Hnc.Office.Dlg;
using HncParameterSetModule;
using HwordAppModule;
using Hword.Dlg;

namespace Hword.Actor.MailMerge
{
	internal class OpenAnExistingListDlgActor : HwordActor
	{
		protected override bool OnExecute(HncParameterSet set)
		{
			HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
			if (activeFrame == null)
			{
				return false;
			}
			HwordMarkerProxy marker = activeFrame.Marker;
			HwordFileDialogManager.HwordFileDialogInfo info = null;
			bool accepted = HwordFileDialogManager.Instance.OnPopupDialog(HwordFileDialogManager.Type.FileOpenMailmerge, "", "", false, out info, activeFrame.GetWindowHandle());
			// Processing continues only when info carries at least one file name, whatever the
			// dialog returned; otherwise false is returned.
			if (accepted && info == null)
			{
				return false;
			}
			if (info == null || info.FileNames == null || info.FileNames.Length == 0)
			{
				return false;
			}
			// secondStep stays -1 unless the path contains .xls, a case-sensitive check that also
			// matches .xlsx paths. It then becomes 1 when StgOpenStorage accepts the file and 0
			// when it does not.
			int secondStep = -1;
			string filePath = info.FileName;
			if ((filePath.IndexOf(".xls") != -1) || (filePath.IndexOf(".xlsx") != -1))
			{
				HwordUIHelper uIHelper = activeFrame.FrameProxy.GetUIHelper();
				bool isExcelFile = uIHelper.StgOpenStorage(filePath);
				if (isExcelFile)
				{
					secondStep = 1;
				}
				else
				{
					secondStep = 0;
				}
			}
			// The incoming set is replaced without being read; item 513 carries secondStep.
			set = new HncParameterSet(163);
			set.SetString(512, filePath);
			set.SetInt(513, 5, secondStep);
			marker.CloseMailMergeRecordDatabase();
			activeFrame.ExecuteSetAction(41263, set);
			set = marker.GetMailMergeConnectionInfo();
			if (!set.ItemExist(521))
			{
				return false;
			}
			int connectionState = set.GetInt(521);
			if (connectionState == 2)
			{
				// In state 2 the database is closed again, and the sheet list dialog gets item 522
				// at position 0 and the file name at position 1.
				marker.CloseMailMergeRecordDatabase();
				string sheetList = set.GetString(522);
				HncParameterSet hncParameterSet = new HncParameterSet(0);
				hncParameterSet.SetString(0, sheetList);
				hncParameterSet.SetString(1, info.FileName);
				DlgFactory dlgFactory = new DlgFactory(HwordApp.ControlEngine);
				ParameterSetDlg parameterSetDlg = dlgFactory.Create("MailmergeSheetListDlg");
				if (parameterSetDlg == null)
				{
					return false;
				}
				parameterSetDlg.Set = hncParameterSet;
				bool? flag = parameterSetDlg.ShowDialog();
				if (flag.GetValueOrDefault() && flag != null)
				{
					MailmergeSheetListDlg dlg = (MailmergeSheetListDlg)parameterSetDlg;
					string text = "SELECT * FROM ";
					// A null sheet name becomes empty and backticks are doubled, so a`b gives
					// SELECT * FROM `a``b`.
					text = text + "`" + (dlg.GetSelectedSheetName() ?? "").Replace("`", "``") + "`";
					set.SetString(517, text);
					set.SetString(516, dlg.GetSelectedSheetName());
					set.SetString(524, dlg.GetSelectedSheetName());
					set.SetInt(518, 5, 1);
					// The connection-info set is reopened through action 41263, now holding the
					// query in 517, the sheet name in 516 and 524, and 1 in 518.
					bool opened = activeFrame.ExecuteSetAction(41263, set);
					// A failed reopen shows the format message, and a reopen with zero records
					// shows the not-database message; fields are updated either way.
					if (!opened)
					{
						this.ErrorMsg(true);
					}
					else
					{
						uint mailMergeRecordCount = marker.GetMailMergeRecordCount();
						if (mailMergeRecordCount == 0U)
						{
							this.ErrorMsg(false);
						}
					}
					marker.UpdateMailmergeFields();
				}
			}
			else if (connectionState == 0)
			{
				this.ErrorMsg(true);
			}
			// Other states and a cancelled sheet dialog still return true.
			return true;
		}

		private void ErrorMsg(bool isOpenFail)
		{
			if (isOpenFail)
			{
				string message = HwordApp.StringManager.GetString("IDS_TABLE_NOT_EXPECTED_FORMAT", false);
				Hnc.Controls.MessageBox.Show(HwordApp.ControlEngine, message, HwordApp.StringManager.AppName, (Hnc.Controls.MessageBox.ButtonStyle)0, (Hnc.Controls.MessageBox.IconStyle)1, null, null, 0);
			}
			else
			{
				string message = HwordApp.StringManager.GetString("IDS_NOT_DATABASE", false);
				Hnc.Controls.MessageBox.Show(HwordApp.ControlEngine, message, HwordApp.StringManager.AppName, (Hnc.Controls.MessageBox.ButtonStyle)0, (Hnc.Controls.MessageBox.IconStyle)1, null, null, 0);
			}
		}
	}
}
