/*
 * Drives a recipient-list dialog whose sort request re-sorts the mail merge records. OnSort shows
 * a sort dialog seeded with the column names and m_query. ExecuteSort turns the chosen keys into
 * marker order info and an ORDER BY query. Refresh then reloads defaults into the open dialog,
 * which also reloads m_query through OnGetDefault.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


using Hnc.Office.Dlg;
using HncParameterSetModule;
using HwordAppModule;
using Hnc.Controls;

using Hnc.Controls.Widgets;
using Hword.Dlg;
using System.Windows;

namespace Hword.Actor.MailMerge
{
	internal class EditRecipientListDlgActor : HwordDlgActor
	{
		/// <summary>
		/// Holds the current record query, which OnGetDefault sets from item 515 and ExecuteSort
		/// overwrites; it stays null until one of them runs.
		/// </summary>
		private string m_query;

		private EditRecipientListDlg recipientListDlg;

		protected override bool OnInit(HwordCommand command)
		{
			bool flag = base.OnInit(command);
			// Dlg is cast directly, so a dialog of any other type throws InvalidCastException
			// before onSort is hooked.
			this.recipientListDlg = (EditRecipientListDlg)this.Dlg;
			this.recipientListDlg.onSort += this.OnSort;
			return flag;
		}

		private void OnSort(object sender, RoutedEventArgs e)
		{
			DlgFactory dlgFactory = new DlgFactory(HwordApp.ControlEngine);
			ParameterSetDlg parameterSetDlg = dlgFactory.Create("SortRecordsDlg");
			if (parameterSetDlg == null)
			{
				return;
			}
			string[] allMailMergeColumnNames = HwordApp.Marker.GetAllMailMergeColumnNames();
			if (allMailMergeColumnNames == null)
			{
				return;
			}
			HncParameterSet hncParameterSet = new HncParameterSet(158);
			HncParameterArray hncParameterArray = new HncParameterArray(allMailMergeColumnNames.Length);
			int index = 0;
			foreach (string s in allMailMergeColumnNames)
			{
				hncParameterArray.SetString(index, s);
				index++;
			}
			hncParameterSet.SetItemArray(0, hncParameterArray);
			if (this.m_query != null)
			{
				hncParameterSet.SetString(1, this.m_query);
			}
			parameterSetDlg.Set = hncParameterSet;
			bool? flag = parameterSetDlg.ShowDialog();
			// Only an explicit true result applies the sort, in this order: order info and query,
			// then the record sort, then the dialog refresh.
			if (flag.GetValueOrDefault() && flag != null)
			{
				this.ExecuteSort(parameterSetDlg.Set);
				HwordApp.Marker.SortMailMergeRecords();
				this.Refresh();
			}
		}

		private void ExecuteSort(HncParameterSet set)
		{
			HwordMarkerProxy marker = HwordApp.Marker;
			if (marker == null)
			{
				return;
			}
			// An item missing from the set leaves its key at these defaults: ascending order and
			// an empty name.
			bool keyAscending = true;
			bool key2Ascending = true;
			bool key3Ascending = true;
			string keyName = "";
			string key2Name = "";
			string key3Name = "";
			if (set.ItemExist(2))
			{
				keyName = set.GetString(2);
			}
			if (set.ItemExist(3))
			{
				keyAscending = (set.GetInt(3) == 1);
			}
			if (set.ItemExist(5))
			{
				key2Name = set.GetString(5);
			}
			if (set.ItemExist(6))
			{
				key2Ascending = (set.GetInt(6) == 1);
			}
			if (set.ItemExist(8))
			{
				key3Name = set.GetString(8);
			}
			if (set.ItemExist(9))
			{
				key3Ascending = (set.GetInt(9) == 1);
			}
			marker.SetMailMergeOrderInfo(keyName, keyAscending, 0);
			marker.SetMailMergeOrderInfo(key2Name, key2Ascending, 1);
			marker.SetMailMergeOrderInfo(key3Name, key3Ascending, 2);
			// A null m_query, which happens when the defaults had no item 515, is treated as
			// empty.
			string baseQuery = this.m_query ?? "";
			int orderByIndex = baseQuery.IndexOf("ORDER BY");
			if (orderByIndex != -1)
			{
				baseQuery = this.m_query.Substring(0, orderByIndex);
			}
			string tableName = "";
			// Without a backtick, nameStart is 0 and nameEnd is -1, so tableName stays empty. For
			// SELECT * FROM `Sheet1` ORDER BY `Name` ASC, the base is cut before ORDER BY,
			// nameStart is 15, nameEnd is 21 and tableName is Sheet1.
			int nameStart = baseQuery.IndexOf("`") + 1;
			int nameEnd = baseQuery.IndexOf("`", nameStart);
			if (nameStart != -1 && nameEnd != -1 && nameStart < nameEnd)
			{
				tableName = baseQuery.Substring(nameStart, nameEnd - nameStart);
			}
			string query = "";
			// Keys chain: the second key is used only after a first, and the third only after a
			// second. Name ascending and City descending give SELECT * FROM `Sheet1` ORDER BY
			// `Name` ASC ,`City` DESC with a trailing space.
			if (0 < keyName.Length)
			{
				string keyOrder = "ASC";
				if (!keyAscending)
				{
					keyOrder = "DESC";
				}
				query = "SELECT * FROM ";
				query = query + "`" + tableName + "` ";
				query += "ORDER BY ";
				string queryPrefix = query;
				// Backticks inside a key name are doubled so the name stays one quoted identifier;
				// for example, a`b becomes `a``b`.
				query = string.Concat(new string[]
				{
					queryPrefix,
					"`",
					keyName.Replace("`", "``"),
					"` ",
					keyOrder,
					" "
				});
				if (0 < key2Name.Length)
				{
					string key2Order = "ASC";
					if (!key2Ascending)
					{
						key2Order = "DESC";
					}
					string queryPrefix2 = query;
					query = string.Concat(new string[]
					{
						queryPrefix2,
						",`",
						key2Name.Replace("`", "``"),
						"` ",
						key2Order,
						" "
					});
					if (0 < key3Name.Length)
					{
						string key3Order = "ASC";
						if (!key3Ascending)
						{
							key3Order = "DESC";
						}
						string queryPrefix3 = query;
						query = string.Concat(new string[]
						{
							queryPrefix3,
							",`",
							key3Name.Replace("`", "``"),
							"` ",
							key3Order,
							" "
						});
					}
				}
				marker.SetMailMergeQuery(query);
			}
			// With no first key, the marker query is not set and m_query becomes empty. Refresh,
			// which OnSort runs next, reloads m_query from item 515 when the defaults hold it.
			this.m_query = query;
		}

		private void Refresh()
		{
			// Rebuilds the dialog's set from fresh defaults, copying item 512 to position 0 and
			// item 513 to position 1; an item missing from the defaults is left out, and
			// OnGetDefault's result is not checked.
			HncParameterSet hncParameterSet = new HncParameterSet(158);
			this.OnGetDefault(ref hncParameterSet);
			HncParameterSet dlgSet = new HncParameterSet(158);
			if (hncParameterSet.ItemExist(512))
			{
				HncParameterArray itemArray = hncParameterSet.GetItemArray(512);
				dlgSet.SetItemArray(0, itemArray);
			}
			if (hncParameterSet.ItemExist(513))
			{
				HncParameterArray recordArray = hncParameterSet.GetItemArray(513);
				dlgSet.SetItemArray(1, recordArray);
			}
			this.recipientListDlg.Refresh(dlgSet);
		}

		/// <summary>
		/// Fills defaults through the base class and, on success, keeps item 515 as m_query; a
		/// failed base call returns false and leaves m_query untouched.
		/// </summary>
		protected override bool OnGetDefault(ref HncParameterSet set)
		{
			bool flag = base.OnGetDefault(ref set);
			if (!flag)
			{
				return false;
			}
			if (set.ItemExist(515))
			{
				this.m_query = set.GetString(515);
			}
			return true;
		}

		protected override IParameterSetConverter OnCreateParameterSetConverter()
		{
			ParameterSetConverter parameterSetConverter = new ParameterSetConverter(0, this.SetId);
			parameterSetConverter.Add(0, 32769, 512, 32769, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(1, 32769, 513, 32769, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(2, 5, 514, 5, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(3, 1, 515, 1, false, (ParameterSetConverter.ConvertDir)3);
			return parameterSetConverter;
		}
	}
}
