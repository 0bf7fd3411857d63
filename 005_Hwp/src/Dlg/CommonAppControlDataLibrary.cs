namespace Hwp.Dlg
{
	/// <summary>
	/// Control ids of the layouts shared by the office programs' common dialogs.
	/// </summary>
	public static class CommonAppControlDataLibrary
	{
		// Shape object guide lines
		public const string IDC_CHECK_MAGNET = "IDC_CHECK_MAGNET";
		public const string IDC_CHECK_SHOW = "IDC_CHECK_SHOW";
		public const string IDC_CHECK_TOOLTIP = "IDC_CHECK_TOOLTIP";
		public const string IDC_CHECK_TOOLTIP_SIZEINFO = "IDC_CHECK_TOOLTIP_SIZEINFO";
		public const string IDC_RADIO_SELECT = "IDC_RADIO_SELECT";
		public const string IDC_RADIO_SOLID_LINE = "IDC_RADIO_SOLID_LINE";
		public const string IDC_RADIO_PAGE = "IDC_RADIO_PAGE";
	}
}
