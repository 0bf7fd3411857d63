/*
 * Fills an owner-drawn list with screenshots of open windows. OnInitList captures the window list,
 * which later calls use for the item count, captions and images. windows stays null until
 * OnInitList runs.
 */
using Hnc.Controls.Widgets;
using HncOfficeModule;
using System;
using System.Collections.Generic;

namespace Hword.Updater.Insert
{
	/// <summary>
	/// 获取窗口截图
	/// </summary>
	class InsertScreenShotListUpdater : HwordListOwnerDrawUpdater
	{
		private IList<KeyValuePair<string, IntPtr>> windows;

        protected override IntPtr OnGetDrawItem(int groupIndex, int itemIndex)
        {
			// itemIndex indexes windows directly; groupIndex is ignored because every item sits in
			// group 0.
			return ScreenShotUtil.CreateWindowScreenShot(windows[itemIndex].Value);
        }

        protected override string OnGetDrawItemCaption(int groupIndex, int itemIndex)
        {
			return windows[itemIndex].Key;
		}

		protected override void OnCheckItemCount(List list)
		{
			list.RemoveAll();
		}

		protected override void OnInitList(List list)
		{
			base.OnInitList(list);
			windows = ScreenShotUtil.EnumWindows();
		}

		protected override int OnGetItemCount(string id)
		{
			return this.windows.Count;
		}

		protected override int OnGetGroupIndex(string id)
		{
			return 0; //两个组， 如果不想刷新一个组， 则该方法值返回写死的值，如0或1
		}		

		protected override int OnGetSelectedIndex(string id)
		{
			return -1;
		}
	}
}
