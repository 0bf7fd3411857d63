using System.Collections.Generic;
using HncParameterSetModule;
using HwpDialogModule;

namespace Hwp.Dlg
{
	/// <summary>
	/// The "apply to" choice of section dialogs. Item HWPITID_A_SECTION_APPLYTO_CLASS of the set
	/// holds the choices offered (bit n for HwpDef.PageSettingApplyTo value n; all when missing),
	/// item HWPITID_A_SECTION_APPLYTO the chosen one.
	/// </summary>
	public static class SectionHelper
	{
		/// <summary>
		/// On load fills the combo with the offered choices (text from the string table, tag the
		/// value) and selects the chosen one; on save writes the selected choice to the set.
		/// </summary>
		public static void UpdateDataForApplyTo(DialogNative native, bool saveAndValidate, HncParameterSet set, AbstractControl applyTo)
		{
			if (set == null || applyTo == null || !applyTo.IsValid())
				return;

			List<int> offered = GetOfferedValues(set);

			if (saveAndValidate)
			{
				int sel = applyTo.GetCurSel();
				if (sel >= 0 && sel < offered.Count)
					set.SetInt(HwpSetID.HWPITID_A_SECTION_APPLYTO, 5, offered[sel]);
				return;
			}

			int chosen = set.ItemExist(HwpSetID.HWPITID_A_SECTION_APPLYTO) ? set.GetInt(HwpSetID.HWPITID_A_SECTION_APPLYTO) : -1;

			applyTo.RemoveAll();
			int select = -1;
			foreach (int value in offered)
			{
				string name = ((HwpDef.PageSettingApplyTo)value).ToString();
				string text = applyTo.Dialog != null ? applyTo.Dialog.Resource.GetString("IDS_" + name) : null;
				int index = applyTo.AddItem(text ?? name, null, value);
				if (value == chosen)
					select = index;
			}
			applyTo.SetCurSel(select >= 0 ? select : 0);
		}

		/// <summary>The offered choices, in value order.</summary>
		public static List<int> GetOfferedValues(HncParameterSet set)
		{
			int offered = set.ItemExist(HwpSetID.HWPITID_A_SECTION_APPLYTO_CLASS) ? set.GetInt(HwpSetID.HWPITID_A_SECTION_APPLYTO_CLASS) : -1;
			var values = new List<int>();
			for (int value = 0; value < (int)HwpDef.PageSettingApplyTo.HWPPS_APPLYTO_NITEMS; ++value)
				if ((offered & (1 << value)) != 0)
					values.Add(value);
			return values;
		}
	}
}
