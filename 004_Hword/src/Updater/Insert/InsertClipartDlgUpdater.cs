/*
 * After the base visibility step, hides the clip art widget only when both the TFOffice and
 * LightSize options are set; otherwise it is visible.
 */
using static Hnc.Controls.AttrType;
using Hnc.Controls.Widgets;

namespace Hword.Updater.Insert
{
	/// <summary>
	/// 插入剪贴画更新器
	/// </summary>
	class InsertClipartDlgUpdater : HwordUpdater
	{
		protected override void OnVisible(Widget widget)
		{
			base.OnVisible(widget);
			widget.Visibility = widget.Engine.Framework.IsOption("TFOffice") && widget.Engine.Framework.IsOption("LightSize") ?
				Visibility.Hidden : Visibility.Visible;
		}
	}
}
