using System.Collections.Generic;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;

namespace Hwp.Dlg
{
	/// <summary>
	/// Data exchange and list helpers for page controls.
	/// </summary>
	public static class ControlHelper
	{
		/// <summary>
		/// Radio group exchange: the group is the given radio and the radios that follow it in the
		/// same container, up to the first control that is not a radio. On save, value becomes the
		/// index of the checked radio (-1 when none is checked); on load, the radio at value is
		/// checked and the others cleared.
		/// </summary>
		public static void XHwp_DDX_Radio(bool saveAndValidate, AbstractControl firstRadio, ref int value)
		{
			List<Radio> group = GetRadioGroup(firstRadio);
			if (saveAndValidate)
			{
				value = -1;
				for (int i = 0; i < group.Count; ++i)
				{
					if (group[i].IsChecked == true)
					{
						value = i;
						break;
					}
				}
			}
			else
			{
				for (int i = 0; i < group.Count; ++i)
					group[i].IsChecked = (i == value);
			}
		}

		private static List<Radio> GetRadioGroup(AbstractControl firstRadio)
		{
			var group = new List<Radio>();
			if (firstRadio == null || firstRadio.Dialog == null)
				return group;

			Radio first = firstRadio.Dialog.Find(firstRadio.Id, true) as Radio;
			if (first == null)
				return group;

			View parent = FindParent(firstRadio.Dialog, first);
			if (parent == null)
			{
				group.Add(first);
				return group;
			}

			for (int i = parent.Children.IndexOf(first); i < parent.Children.Count; ++i)
			{
				Radio radio = parent.Children[i] as Radio;
				if (radio == null)
					break;
				group.Add(radio);
			}
			return group;
		}

		private static View FindParent(View root, View child)
		{
			if (root.Children.Contains(child))
				return root;
			foreach (View view in root.Children)
			{
				View parent = FindParent(view, child);
				if (parent != null)
					return parent;
			}
			return null;
		}

		/// <summary>
		/// Puts text at position pos of the combo's list (most recently used first); an entry with the
		/// same text is moved rather than repeated.
		/// </summary>
		public static void AddTextToMRUList(AbstractControl combo, string text, int pos)
		{
			if (combo == null || string.IsNullOrEmpty(text))
				return;

			int found = combo.FindItem(text, true);
			if (found >= 0)
				combo.RemoveAt(found);

			int count = combo.GetItemCount();
			combo.InsertItem(pos < 0 || pos > count ? count : pos, text);
		}

		/// <summary>
		/// The texts of the combo's or list's items, in order.
		/// </summary>
		public static List<string> ItemsToStringList(AbstractControl ctrl)
		{
			var list = new List<string>();
			if (ctrl == null)
				return list;
			int count = ctrl.GetItemCount();
			for (int i = 0; i < count; ++i)
				list.Add(ctrl.GetItemText(i));
			return list;
		}
	}
}
