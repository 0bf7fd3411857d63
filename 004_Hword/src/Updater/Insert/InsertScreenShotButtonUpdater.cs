/*
 * Hides the screenshot button when the DisableScreenshot option is set and shows it otherwise,
 * exposing the same rule through IsVisible.
 */
using Hnc.Controls;
using static Hnc.Controls.AttrType;
using Hnc.Controls.Widgets;

namespace Hword.Updater.Insert
{
	/// <summary>
	/// 截图按钮的更新器。
	/// </summary>
	class InsertScreenShotButtonUpdater : HwordUpdater, IOptionalVisibility
    {
        #region IOptionalVisibility 成员

        public bool IsVisible(Widget widget)
		{
			if (HwordApp.Framework.IsOption("DisableScreenshot"))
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
