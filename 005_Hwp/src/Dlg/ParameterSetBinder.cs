using System;
using System.Collections.Generic;
using HncParameterSetModule;

namespace Hwp.Dlg
{
	/// <summary>
	/// Binds page controls to items of a parameter set. UpdateData(false) copies the items into
	/// the controls, UpdateData(true) copies the control values back. An item missing from the set
	/// leaves its control as it is on load; a control marked "don't care" (a spin with no common
	/// value) writes nothing back. A sub-set binder works on the item set stored under its item id,
	/// which is created on first use when the set lacks it.
	/// </summary>
	public class ParameterSetBinder
	{
		private enum BindKind
		{
			Checkable,
			Rangeable,
			Selectable,
			GroupButtons,
		}

		private sealed class Binding
		{
			public BindKind Kind;
			public string ID;
			public AbstractControl Control;
			public string[] GroupIDs;
			public int ItemID;
			public int ItemType;
		}

		private readonly Func<string, AbstractControl> m_GetControl;
		private readonly List<Binding> m_Bindings = new List<Binding>();
		private readonly List<ParameterSetBinder> m_SubsetBinders = new List<ParameterSetBinder>();
		private readonly ParameterSetBinder m_Parent;
		private readonly int m_SubsetItemID;
		private Func<HncParameterSet> m_SetSource;
		private HncParameterSet m_NewSubset;

		/// <summary>
		/// The set is read through setSource each time, so a binder made before its dialog got
		/// its set works on the set the dialog has when data moves.
		/// </summary>
		public ParameterSetBinder(Func<HncParameterSet> setSource, Func<string, AbstractControl> getControl)
		{
			m_SetSource = setSource;
			m_GetControl = getControl;
		}

		private ParameterSetBinder(ParameterSetBinder parent, int itemId)
		{
			m_Parent = parent;
			m_SubsetItemID = itemId;
			m_GetControl = parent.m_GetControl;
		}

		/// <summary>
		/// The bound set. For a sub-set binder it is the parent's item set under the sub-set id.
		/// </summary>
		public HncParameterSet Set
		{
			get
			{
				if (m_Parent == null)
					return m_SetSource != null ? m_SetSource() : null;
				HncParameterSet parentSet = m_Parent.Set;
				if (parentSet == null)
					return null;
				HncParameterSet subset = parentSet.GetItemSet(m_SubsetItemID);
				if (subset == null)
				{
					if (m_NewSubset == null)
						m_NewSubset = new HncParameterSet(m_SubsetItemID);
					subset = m_NewSubset;
				}
				return subset;
			}
			set
			{
				m_SetSource = () => value;
			}
		}

		/// <summary>
		/// A binder of its own for another page, on the same set and control look-up.
		/// </summary>
		public ParameterSetBinder CreateNew()
		{
			return new ParameterSetBinder(m_SetSource, m_GetControl);
		}

		public ParameterSetBinder GetSubsetBinder(int itemId)
		{
			foreach (ParameterSetBinder binder in m_SubsetBinders)
				if (binder.m_SubsetItemID == itemId)
					return binder;
			var sub = new ParameterSetBinder(this, itemId);
			m_SubsetBinders.Add(sub);
			return sub;
		}

		public void BindCheckable(string id, int itemId)
		{
			m_Bindings.Add(new Binding { Kind = BindKind.Checkable, ID = id, ItemID = itemId });
		}

		public void BindCheckable(AbstractControl control, int itemId)
		{
			m_Bindings.Add(new Binding { Kind = BindKind.Checkable, Control = control, ItemID = itemId });
		}

		public void BindRangeable(string id, int itemId, int itemType)
		{
			m_Bindings.Add(new Binding { Kind = BindKind.Rangeable, ID = id, ItemID = itemId, ItemType = itemType });
		}

		public void BindRangeable(AbstractControl control, int itemId, int itemType)
		{
			m_Bindings.Add(new Binding { Kind = BindKind.Rangeable, Control = control, ItemID = itemId, ItemType = itemType });
		}

		public void BindSelectable(string id, int itemId)
		{
			m_Bindings.Add(new Binding { Kind = BindKind.Selectable, ID = id, ItemID = itemId });
		}

		public void BindSelectable(AbstractControl control, int itemId)
		{
			m_Bindings.Add(new Binding { Kind = BindKind.Selectable, Control = control, ItemID = itemId });
		}

		public void BindCheckable(string id, ParameterSetID itemId)
		{
			BindCheckable(id, (int)itemId);
		}

		public void BindCheckable(AbstractControl control, ParameterSetID itemId)
		{
			BindCheckable(control, (int)itemId);
		}

		public void BindSelectable(string id, ParameterSetID itemId)
		{
			BindSelectable(id, (int)itemId);
		}

		/// <summary>
		/// Radio-like buttons bound as one group: the stored value is the index of the checked id.
		/// </summary>
		public void BindGroupButtons(string[] ids, int itemId)
		{
			m_Bindings.Add(new Binding { Kind = BindKind.GroupButtons, GroupIDs = ids, ItemID = itemId });
		}

		private AbstractControl GetControl(Binding binding)
		{
			if (binding.Control != null)
				return binding.Control;
			return m_GetControl != null ? m_GetControl(binding.ID) : null;
		}

		private AbstractControl GetControl(string id)
		{
			return m_GetControl != null ? m_GetControl(id) : null;
		}

		/// <summary>
		/// Returns false when there is no set to move data with.
		/// </summary>
		public bool UpdateData(bool saveAndValidate)
		{
			HncParameterSet set = Set;
			if (set == null)
				return false;

			foreach (Binding binding in m_Bindings)
			{
				if (saveAndValidate)
					Save(binding, set);
				else
					Load(binding, set);
			}

			if (saveAndValidate && set == m_NewSubset && set.GetItemCount() > 0)
			{
				m_Parent.Set.SetItemSet(m_SubsetItemID, set);
				m_NewSubset = null;
			}

			foreach (ParameterSetBinder sub in m_SubsetBinders)
				sub.UpdateData(saveAndValidate);

			return true;
		}

		private void Load(Binding binding, HncParameterSet set)
		{
			if (!set.ItemExist(binding.ItemID))
				return;

			if (binding.Kind == BindKind.GroupButtons)
			{
				int index = set.GetInt(binding.ItemID);
				for (int i = 0; i < binding.GroupIDs.Length; ++i)
				{
					AbstractControl button = GetControl(binding.GroupIDs[i]);
					if (button != null && button.IsValid())
						button.IsChecked = (i == index);
				}
				return;
			}

			AbstractControl control = GetControl(binding);
			if (control == null || !control.IsValid())
				return;

			switch (binding.Kind)
			{
				case BindKind.Checkable:
					control.IsChecked = set.GetInt(binding.ItemID) != 0;
					break;
				case BindKind.Rangeable:
					control.Value = set.GetItemType(binding.ItemID) == (int)HncParameterSetType.FT_DOUBLE ? set.GetDouble(binding.ItemID) : set.GetInt(binding.ItemID);
					break;
				case BindKind.Selectable:
					control.SelectedIndex = set.GetInt(binding.ItemID);
					break;
			}
		}

		private static int ItemTypeOf(HncParameterSet set, int itemId)
		{
			return set.ItemExist(itemId) ? set.GetItemType(itemId) : 5;
		}

		private void Save(Binding binding, HncParameterSet set)
		{
			if (binding.Kind == BindKind.GroupButtons)
			{
				for (int i = 0; i < binding.GroupIDs.Length; ++i)
				{
					AbstractControl button = GetControl(binding.GroupIDs[i]);
					if (button != null && button.IsValid() && button.IsChecked == true)
					{
						set.SetInt(binding.ItemID, ItemTypeOf(set, binding.ItemID), i);
						break;
					}
				}
				return;
			}

			AbstractControl control = GetControl(binding);
			if (control == null || !control.IsValid())
				return;

			switch (binding.Kind)
			{
				case BindKind.Checkable:
					if (control.IsChecked.HasValue)
						set.SetInt(binding.ItemID, ItemTypeOf(set, binding.ItemID), control.IsChecked.Value ? 1 : 0);
					break;
				case BindKind.Rangeable:
					if (control.IsDontCare)
						break;
					if (binding.ItemType == (int)HncParameterSetType.FT_DOUBLE)
						set.SetDouble(binding.ItemID, binding.ItemType, control.Value);
					else
						set.SetInt(binding.ItemID, binding.ItemType, (int)Math.Round(control.Value));
					break;
				case BindKind.Selectable:
					set.SetInt(binding.ItemID, ItemTypeOf(set, binding.ItemID), control.SelectedIndex);
					break;
			}
		}
	}
}
