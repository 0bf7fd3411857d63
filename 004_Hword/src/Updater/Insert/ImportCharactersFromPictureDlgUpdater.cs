/*
 * Shows the import-from-picture dialog button unless the TFOffice option is set. IsVisible and
 * OnVisible apply the same single rule.
 */
using Hnc.Controls;
using static Hnc.Controls.AttrType;
using Hnc.Controls.Widgets;

namespace Hword.Updater.Insert
{
	/// <summary>
	/// 从图片导入文字对话框的按钮
	/// </summary>
	class ImportCharactersFromPictureDlgUpdater : HwordUpdater,IOptionalVisibility
	{
		#region IOptionalVisibility 成员

		public bool IsVisible(Widget widget)
		{
			if (HwordApp.Framework.IsOption("TFOffice"))
				return false;
			return true;
		}
		#endregion

		protected override void OnVisible(Widget widget)
		{
			if (!IsVisible(widget))
				widget.Visibility = Visibility.Hidden;
			else
                widget.Visibility = Visibility.Visible;
		}
	}	
}
