/*
 * Selects the label-position choice that matches the stored position in item 40967 of the chart
 * parameter set. The stored values and the list indices follow different orders, so a switch
 * translates one into the other.
 */
using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hnc.Controls.Panels;

using Hword;
using HwordAppModule;
using HncParameterSetModule;
using Hnc.Office.Util;
namespace Hword.Updater.Chart
{
    /// <summary>
    /// 图表标签位置
    /// </summary>
	internal class LabelPositionUpdater : HwordUpdater
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
			if (widget == null)
				return;
			HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
			if (uiHelper == null)
				return;
			ISelectEditable selectEditable = widget as ISelectEditable;
			if (selectEditable == null)
				return;

			HncParameterSet set = uiHelper.GetParameterSet(ParameterType.ParameterType_Chart, HwordAppModule.ParameterIndex.cmd_nullParameterIndex, HwordAppModule.ParameterIndex.cmd_nullParameterIndex);
			if (set == null)
				return;
			// Index 0 is used when item 40967 is missing. An unknown stored value, such as 9,
			// falls to index 8, the same as value 0.
			int selectIndex = 0;
			if (set.ItemExist(40967))
			{
				int position = set.GetUInt(40967);
				switch (position)
				{
					case 0:
						selectIndex = 8;//上方
						break;
					case 1:
						selectIndex = 7;//下方
						break;
					case 2:
						selectIndex = 0;//中部
						break;
					case 3:
						selectIndex = 2;//靠右
						break;
					case 4:
						selectIndex = 1;//靠左
						break;
					case 5:
						selectIndex = 4;//最佳匹配(on top)
						break;
					case 6:
						selectIndex = 3;//最佳匹配(inside top)
						break;
					case 7:
						selectIndex = 5;//最佳匹配(inside left)
						break;
					case 8:
						selectIndex = 6;//最佳匹配(inside right)
						break;
					default:
						selectIndex = 8;
						break;
				}
			}
			// Written on every update that gets a set, replacing any earlier choice.
			selectEditable.SelectedIndex = selectIndex;
			set.Dispose();
			set = null;		
				
		}

	}
}
