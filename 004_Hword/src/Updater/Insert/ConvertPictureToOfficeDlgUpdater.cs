/*
 * Hides its widget when the framework has the TFOffice option and shows it otherwise. IsVisible
 * gives the same answer to IOptionalVisibility callers.
 */
using Hnc.Controls;
using static Hnc.Controls.AttrType;
using Hnc.Controls.Widgets;

namespace Hword.Updater.Insert
{
	/// <summary>
	/// 将图片转换成Office版权
	/// </summary>
	class ConvertPictureToOfficeDlgUpdater : HwordUpdater,IOptionalVisibility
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
