namespace Hwp.Dlg
{
	/// <summary>
	/// Items of the hyperlink dialog's own parameter set.
	/// </summary>
	public static class SecuValue
	{
		public const int HwpctrlHyperlinkInsertCommand = 1;
		public const int HwpctrlHyperlinkInsertStyle = 2;
		public const int HwpctrlHyperlinkInsertHyperlink = 3;
		public const int HwpctrlHyperlinkInsertObjectName = 4;
		public const int HwpctrlHyperlinkInsertInstanceID = 5;
		public const int HwpctrlHyperlinkInsertCategory = 6;
		public const int HwpctrlHyperlinkInsertOpenType = 7;
		public const int HwpctrlHyperlinkInsertTargetType = 8;
		public const int HwpctrlHyperlinkInsertRealCreate = 9;
		public const int HwpctrlHyperlinkInsertForceCreate = 10;
		public const int HwpctrlHyperlinkInsertNoLink = 11;
		public const int HwpctrlHyperlinkInsertToolTip = 12;
		public const int HwpctrlHyperlinkInsertselectedSO = 13;
		public const int TabSelected = 14;
	}

	/// <summary>
	/// Keys of the string table.
	/// </summary>
	public static class StringResourceID
	{
		public const string IDS_AddStyleDlg = "IDS_AddStyleDlg";
		public const string IDS_ExportStyle = "IDS_ExportStyle";
		public const string IDS_Black = "IDS_Black";
		public const string IDS_Blue = "IDS_Blue";
		public const string IDS_BlueGreen = "IDS_BlueGreen";
		public const string IDS_Cyon = "IDS_Cyon";
		public const string IDS_DarkBlue = "IDS_DarkBlue";
		public const string IDS_DarkRed = "IDS_DarkRed";
		public const string IDS_DarkYellow = "IDS_DarkYellow";
		public const string IDS_Gray25 = "IDS_Gray25";
		public const string IDS_Gray50 = "IDS_Gray50";
		public const string IDS_Green = "IDS_Green";
		public const string IDS_LightGreen = "IDS_LightGreen";
		public const string IDS_Pink = "IDS_Pink";
		public const string IDS_Red = "IDS_Red";
		public const string IDS_Violet = "IDS_Violet";
		public const string IDS_White = "IDS_White";
		public const string IDS_Yellow = "IDS_Yellow";
	}

	/// <summary>
	/// Shapes that enclose a composed character; circle (1) is the first choice offered.
	/// </summary>
	public enum EnclosedCharType
	{
		ANYCHAR = 0,
		CIRCLE = 1,
		CIRCLE_EDGE = 2,
		SQUARE = 3,
		SQUARE_EDGE = 4,
		EXTRA1 = 5,
		EXTRA2 = 6,
		EXTRA3 = 7,
		EXTRA4 = 8,
		EXTRA5 = 9,
		EXTRA6 = 10,
		EXTRA7 = 11,
		EXTRA8 = 12,
		EXTRA9 = 13,
	}

	/// <summary>
	/// Items of the enclosed-character dialog's set: the enclosing shape and whether the text is
	/// composed inside it.
	/// </summary>
	public enum CharCompose
	{
		IDC_DATA = 0,
		IDC_FLAG = 1,
	}

	/// <summary>
	/// Instance ids of the fixed nodes of a document's hyperlink target tree; real objects have
	/// ids from 1 up, so these are negative.
	/// </summary>
	public enum HwpObjectRoot
	{
		HROOT_PAGE_NODE = -10,
		HROOT_SECTION_NODE = -11,
		HROOT_PARAGRAPH_NODE = -12,
		HROOT_HEADING_NODE = -13,
		HROOT_BOOKMARK_NODE = -14,
		HROOT_BLOCK_TEXT_PART = -15,
	}
}
