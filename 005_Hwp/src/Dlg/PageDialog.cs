using System;
using Hnc.Controls;
using Hnc.Office.Dlg;
using HncParameterSetModule;
using HwpDialogModule;
using Hwp.XControl;

namespace Hwp.Dlg
{
	/// <summary>
	/// The dialog that hosts a page: the page holds the logic, this dialog gives it its controls,
	/// binder and native side and forwards init, focus, OK, cancel and disposal to it. The dialog's
	/// name (its class name) is the name its native side is reached under.
	/// </summary>
	public class PageDialog : ParameterSetDlg, IDialogPageOwner
	{
		private ControlEventManager m_EventManager;
		private AbstractControlGroup m_ControlGroup;
		private DialogSetting m_DialogSetting;
		private bool m_Disposed;

		public PageDialog(Engine engine, string uxXmlPath, DialogPage page)
			: base(engine, uxXmlPath)
		{
			Page = page;
			Disposer = new Disposer();
			Native = new DialogNative(GetName());
			Resource = new DialogResource(engine);
			AttachPage();
		}

		public DialogPage Page { get; private set; }
		public DialogNative Native { get; private set; }
		public Disposer Disposer { get; private set; }
		public DialogResource Resource { get; private set; }

		/// <summary>
		/// Gives the page its helpers, at construction so that a property sheet can add its pages
		/// in the dialog's constructor.
		/// </summary>
		private void AttachPage()
		{
			if (m_EventManager != null || Page == null)
				return;

			m_EventManager = new ControlEventManager(this, Page);
			m_ControlGroup = new AbstractControlGroup(this, m_EventManager);

			Page.ControlEventManager = m_EventManager;
			Page.AbstractControlGroup = m_ControlGroup;
			Page.ParameterSetBinder = new ParameterSetBinder(() => Set, Page.GetAbstractControl);
			Page.Disposer = Disposer;
			Page.Resource = Resource;
			Page.Native = Native;
			Page.Engine = Engine;
			Page.Owner = this;
		}

		protected override void OnInitDialog()
		{
			base.OnInitDialog();

			if (Page != null)
			{
				Page.InitPage();
				Page.UpdateUI(DialogPage.DialogActivated);
			}
			if (m_DialogSetting != null)
				m_DialogSetting.Init();
		}

		protected override void OnInitFocus()
		{
			// A page that set the focus itself skips the default focus.
			if (Page != null && Page.InitFocus())
				return;
			base.OnInitFocus();
		}

		protected override void OnOK()
		{
			if (Page != null && !Page.OnOk())
				return;
			base.OnOK();
		}

		protected override void OnCancel()
		{
			if (Page != null && !Page.OnCancel())
				return;
			base.OnCancel();
		}

		/// <summary>
		/// Moves data between the page's controls and the set.
		/// </summary>
		public bool UpdateData(bool saveAndValidate)
		{
			return Page == null || Page.UpdateData(saveAndValidate);
		}

		/// <summary>
		/// A saved dialog setting was chosen: its items replace those of the dialog's set and the
		/// controls show them.
		/// </summary>
		public void OnDialogSettingChanged(HncParameterSet set)
		{
			if (set == null || Set == null)
				return;
			Set.Merge(set);
			UpdateData(false);
			if (Page != null)
				Page.UpdateUI("");
		}

		/// <summary>
		/// A parameter set that is disposed with the dialog.
		/// </summary>
		public HncParameterSet CreateManagedParameterSet(int setId)
		{
			var set = new HncParameterSet(setId);
			Disposer.Add(set);
			return set;
		}

		/// <summary>
		/// Turns on saved settings ("dialog settings") for this dialog under the given GUID.
		/// </summary>
		protected void SetDialogSettingGuid(uint a, ushort b, ushort c, byte d, byte e, byte f, byte g, byte h, byte i, byte j, byte k)
		{
			m_DialogSetting = new DialogSetting(this, new Guid(a, b, c, d, e, f, g, h, i, j, k));
		}

		/// <summary>
		/// Disables every control of the dialog (for example when the section is locked).
		/// </summary>
		protected void DisableAllControls()
		{
			foreach (var view in Descendants(this))
				view.IsEnabled = false;
		}

		private static System.Collections.Generic.IEnumerable<Hnc.Controls.Views.View> Descendants(Hnc.Controls.Views.View parent)
		{
			foreach (var child in parent.Children)
			{
				yield return child;
				foreach (var grandChild in Descendants(child))
					yield return grandChild;
			}
		}

		public void SetTitle(string name)
		{
			Title = name;
		}

		public string GetName()
		{
			return GetType().Name;
		}

		protected override void Dispose(bool disposing)
		{
			if (!m_Disposed && disposing)
			{
				m_Disposed = true;
				if (Page != null)
				{
					Page.FiniPage();
					Page.Dispose();
				}
				if (m_DialogSetting != null)
					m_DialogSetting.Dispose();
				if (m_ControlGroup != null)
					m_ControlGroup.Dispose();
				if (m_EventManager != null)
					m_EventManager.Dispose();
				Disposer.Dispose();
			}
			base.Dispose(disposing);
		}
	}

	/// <summary>
	/// Strings of a page-hosting dialog, read from the engine's string table; a key the table lacks
	/// gives an empty string, as the pages format and show them without a check.
	/// </summary>
	public class DialogResource
	{
		private readonly Engine m_Engine;

		public DialogResource(Engine engine)
		{
			m_Engine = engine;
		}

		public string GetString(string key)
		{
			return m_Engine?.StringManager?.GetString(key, false) ?? "";
		}
	}
}
