using System;
using HwpEngineWrapper;

namespace Hwp.Dlg
{
	sealed partial class ConfigDlg
	{
		/// <summary>
		/// The font page's reset button: the engine puts the font lists of every language category
		/// back to their defaults.
		/// </summary>
		private void ResetFontListButton_Commanding(object sender, EventArgs e)
		{
			HwpEngineSiteCli.GetInstance().ResetFontCategoryList();
		}
	}
}
