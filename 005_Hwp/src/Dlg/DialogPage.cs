using System.Collections.Generic;
using Hnc.Controls;
using HncParameterSetModule;
using Hwp.XControl;
using HwpDialogModule;

namespace Hwp.Dlg
{
	/// <summary>
	/// The logic of one page of a page-hosting dialog. The dialog (or a property sheet) hands the
	/// page its event manager, control group, binder, native side and owner, then drives it:
	/// InitPage runs OnInitControls, OnBindData, OnUpdateData(false) and OnInitPage once, in that
	/// order; OnOk validates and saves the controls back into the set.
	/// </summary>
	public abstract class DialogPage
	{
		// <control id, group number>: buttons of one group are checked exclusively.
		private readonly Dictionary<string, int> m_GroupButtons = new Dictionary<string, int>();

		protected DialogPage()
		{
			DefaultUpdateUI = new ControlUpdateUI(UpdateUI);
			DefaultUpdatePreview = new ControlUpdateUI(UpdatePreview);
		}

		public ControlEventManager ControlEventManager { get; set; }
		public AbstractControlGroup AbstractControlGroup { get; set; }
		public ParameterSetBinder ParameterSetBinder { get; set; }
		public Disposer Disposer { get; set; }
		public DialogResource Resource { get; set; }
		public DialogNative Native { get; set; }
		public Engine Engine { get; set; }
		public IDialogPageOwner Owner { get; set; }

		/// <summary>The set the page's binder works on.</summary>
		public HncParameterSet Set => ParameterSetBinder?.Set;

		/// <summary>True once InitPage has run.</summary>
		public bool IsInit { get; private set; }

		/// <summary>Callbacks used by AddUpdateUI and AddPreview when none is given.</summary>
		public ControlUpdateUI DefaultUpdateUI { get; private set; }
		public ControlUpdateUI DefaultUpdatePreview { get; private set; }

		public IEnumerable<KeyValuePair<string, int>> GroupButtons => m_GroupButtons;

		/// <summary>The tag OnUpdateUI gets when the page is shown (the dialog opens or its tab is selected).</summary>
		public const string DialogActivated = "DialogActivated";

		/// <summary>A parameter set that is disposed with the dialog.</summary>
		protected HncParameterSet CreateManagedParameterSet(int setId)
		{
			var set = new HncParameterSet(setId);
			if (Disposer != null)
				Disposer.Add(set);
			return set;
		}

		public bool IsGroupButton(string id) => id != null && m_GroupButtons.ContainsKey(id);

		protected void AddGroupButton(string id, int group)
		{
			m_GroupButtons[id] = group;
		}

		// ------------------------------------------------------------------
		// Driven by the owner
		// ------------------------------------------------------------------

		public void InitPage()
		{
			if (IsInit)
				return;
			IsInit = true;

			if (ControlEventManager != null)
				ControlEventManager.AddHandler("Loaded", (id, eventName) => OnControlLoaded(id));
			OnInitControls(ControlEventManager);
			if (ParameterSetBinder != null)
				OnBindData(ParameterSetBinder);
			OnUpdateData(false);
			OnInitPage();
		}

		public bool InitFocus() => OnInitFocus();
		public bool UpdateData(bool saveAndValidate) => OnUpdateData(saveAndValidate);
		public void UpdateUI(string tag) => OnUpdateUI(tag);
		public void UpdatePreview(string tag) => OnUpdatePreview(tag);
		public void SizeChanged() => OnSizeChanged();
		public bool CheckValidateValue() => OnCheckValidateValue();

		public void FiniPage()
		{
			if (IsInit)
				OnFiniPage();
		}

		public void Dispose()
		{
			OnDispose();
		}

		/// <summary>
		/// The page's control by id, or null before the page has a control group.
		/// </summary>
		public virtual AbstractControl GetAbstractControl(string id)
		{
			return AbstractControlGroup?.Get(id);
		}

		// ------------------------------------------------------------------
		// Overridables
		// ------------------------------------------------------------------

		protected virtual void OnInitControls(ControlEventManager eventManager) { }
		protected virtual void OnBindData(ParameterSetBinder binder) { }
		protected virtual void OnInitPage() { }

		/// <summary>Returning true means the page has set the focus itself.</summary>
		protected virtual bool OnInitFocus() => false;

		protected virtual bool OnUpdateData(bool saveAndValidate)
		{
			if (ParameterSetBinder != null)
				ParameterSetBinder.UpdateData(saveAndValidate);
			return true;
		}

		protected virtual void OnUpdateUI(string tag) { }
		protected virtual void OnUpdatePreview(string tag) { }
		protected virtual void OnSizeChanged() { }
		protected virtual bool OnCheckValidateValue() => true;
		protected virtual void OnFiniPage() { }
		protected virtual void OnDispose() { }
		/// <summary>A control of the dialog has been loaded (shown for the first time).</summary>
		protected virtual void OnControlLoaded(string id) { }

		/// <summary>
		/// OK: the values are checked, then saved into the set. False keeps the dialog open.
		/// </summary>
		public virtual bool OnOk()
		{
			if (!CheckValidateValue())
				return false;
			return UpdateData(true);
		}

		public virtual bool OnCancel() => true;
	}
}
