namespace Hwp.Dlg
{
	/// <summary>
	/// One tab of a property sheet. The sheet initializes it when its tab is first shown and tells
	/// it when it is left, entered, applied and confirmed.
	/// </summary>
	public abstract class PropertyPage : DialogPage
	{
		/// <summary>The id of the sheet's tab item that shows this page.</summary>
		public virtual string GetId() => GetType().Name;

		/// <summary>Runs before the sheet's OK; false keeps the dialog open.</summary>
		public virtual bool OnApply() => true;

		/// <summary>Runs on every initialized page after the sheet's OK has succeeded.</summary>
		public virtual void OnConfirmed() { }

		/// <summary>The page's tab has been selected: the page refreshes as on opening.</summary>
		public virtual void OnSetActive()
		{
			UpdateUI(DialogActivated);
		}

		/// <summary>The page is left for another tab: its values are kept in the set.</summary>
		public virtual void OnKillActive()
		{
			UpdateData(true);
		}
	}
}
