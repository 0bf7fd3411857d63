using Hnc.Controls.Widgets;

namespace Hword.Updater
{
	/// <summary>
	/// 默认更新；如果找不到更新器时，用此更新器代替。
	/// 也就是说给那些无法指定更新器的控件提供更新功能。
	/// </summary>
	class HwordDefaultUpdater : HwordUpdater
	{
	}
}
