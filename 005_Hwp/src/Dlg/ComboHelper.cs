/*
 * Static helpers that insert, read and search Combo items by index, clamping or range-checking
 * indexes and matching text without regard to case.
 */
using System;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Dlg
{
	sealed internal class ComboHelper
	{
		public static int InsertItem(Combo combo, int index, Data data)
		{
			if (index == -1)
				combo.AddItem(data);
			else
			{
				index = Math.Max(index, 0);
				index = Math.Min(index, combo.ItemsCount);
				combo.InsertItem(index, data);
			}

			return combo.ItemsCount;
		}

		public static string GetItemText(Combo combo, int index)
		{
			string itemText = null;
			if (index >= 0 && index < combo.ItemsCount)
			{
				var item = combo.GetItemAt(index);
				itemText = item.Caption;
			}
			return itemText;
		}

		public static int FindItem(Combo combo, string text, bool exact = true)
		{
			int index = -1;
			// Both strings are lowered, so case is ignored. With exact false, an item also matches
			// when it starts with the text, so "ar" finds "Arial". The first match wins, and text
			// must not be null.
			text = text.ToLower();
			for (int i = 0; i < combo.ItemsCount; i++)
			{
				var item = combo.GetItemAt(i);
				var itemText = item.Caption.ToLower();

				bool result = false;
				if (exact)
					result = (itemText == text);
				else
					result = ((itemText == text) || (itemText.Length >= text.Length && itemText.Substring(0, text.Length) == text));
				if (result)
				{
					index = i;
					break;
				}
			}

			return index;
		}
	}
}
