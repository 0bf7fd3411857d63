/*
 * String constants only: each IDC_ constant holds its own name as text, while each IMG_ constant
 * holds a lower-case .png file name. Code that finds controls by string, such as the string
 * overloads and group bindings of ParameterSetBinder, can take these ids, so each value must match
 * the id written in the layout for the look-up to find its control.
 */
namespace Hwp.Dlg
{
	/// <summary>
	/// Control ids and image names that the dialog layouts share.
	/// </summary>
	public static class Widget
	{
		// Vertical writing
		public const string IDC_RADIO_PORTRAIT = "IDC_RADIO_PORTRAIT";
		public const string IDC_RADIO_LANDSCAPE = "IDC_RADIO_LANDSCAPE";
		/// <summary>
		/// Passed in this order to BindGroupButtons, a checked TYPE_2 is saved as index 1, and a
		/// loaded 1 checks TYPE_2 and unchecks the other two.
		/// </summary>
		public const string IDC_RADIO_DIRECTION_TYPE_1 = "IDC_RADIO_DIRECTION_TYPE_1";
		public const string IDC_RADIO_DIRECTION_TYPE_2 = "IDC_RADIO_DIRECTION_TYPE_2";
		public const string IDC_RADIO_DIRECTION_TYPE_3 = "IDC_RADIO_DIRECTION_TYPE_3";

		// Styles (import, export, template)
		public const string IDC_BTN_STYLE_BROWSEFILE = "IDC_BTN_STYLE_BROWSEFILE";
		public const string IDC_BTN_STYLE_NEW = "IDC_BTN_STYLE_NEW";
		public const string IDC_COMBO_STYLE_FILENAME = "IDC_COMBO_STYLE_FILENAME";
		public const string IDC_LIST_STYLE_SOURCE = "IDC_LIST_STYLE_SOURCE";
		public const string IDC_LIST_STYLE_STYLES = "IDC_LIST_STYLE_STYLES";
		public const string IDC_LIST_STYLE_TARGET = "IDC_LIST_STYLE_TARGET";
		public const string IDC_STATIC_TITLE_FILENAME = "IDC_STATIC_TITLE_FILENAME";
		public const string IDC_TREE_STYLE = "IDC_TREE_STYLE";

		// Track changes options
		public const string IDC_CHANGE_LINE = "IDC_CHANGE_LINE";
		/// <summary>
		/// Each of change, delete, format and insert has a plain combo and a matching _COLOR combo.
		/// </summary>
		public const string IDC_COMBO_CHANGE = "IDC_COMBO_CHANGE";
		public const string IDC_COMBO_CHANGE_COLOR = "IDC_COMBO_CHANGE_COLOR";
		public const string IDC_COMBO_DELETE = "IDC_COMBO_DELETE";
		public const string IDC_COMBO_DELETE_COLOR = "IDC_COMBO_DELETE_COLOR";
		public const string IDC_COMBO_FORMAT = "IDC_COMBO_FORMAT";
		public const string IDC_COMBO_FORMAT_COLOR = "IDC_COMBO_FORMAT_COLOR";
		public const string IDC_COMBO_INSERT = "IDC_COMBO_INSERT";
		public const string IDC_COMBO_INSERT_COLOR = "IDC_COMBO_INSERT_COLOR";

		// Images of the dialog resources
		public const string IMG_DLG_FONT_TYPE_PNG = "dlg_font_type.png";
		/// <summary>
		/// These values are file names rather than the constant names, so renaming a constant
		/// leaves the file it points to unchanged.
		/// </summary>
		public const string IMG_DLG_STYLE_TYPE_PNG = "dlg_style_type.png";
		public const string IMG_DLG_TRACKCHANGE_COLOR_PNG = "dlg_trackchange_color.png";
		public const string IMG_DLG_TRACKCHANGE_LEFTLINE_PNG = "dlg_trackchange_leftline.png";
		public const string IMG_DLG_TRACKCHANGE_NONE_PNG = "dlg_trackchange_none.png";
		public const string IMG_DLG_TRACKCHANGE_OUTLINE_PNG = "dlg_trackchange_outline.png";
		public const string IMG_DLG_TRACKCHANGE_RIGHTLINE_PNG = "dlg_trackchange_rightline.png";
		public const string IMG_DLG_URL_FILE_PNG = "dlg_url_file.png";
		public const string IMG_DLG_URL_FOLDER_CLOSE_PNG = "dlg_url_folder_close.png";
		public const string IMG_DLG_URL_FOLDER_OPEN_PNG = "dlg_url_folder_open.png";
	}
}
