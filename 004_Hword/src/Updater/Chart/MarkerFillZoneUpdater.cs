/*
 * Holds three chart updaters. The fill-zone and line-zone updaters collapse their widget whenever
 * OnVisible runs, regardless of the chart state. The 3-D rotation updater reads the rotation item
 * set, item 40972, nested in the effect parameter set. It copies the X and Y angles into two spins
 * and the right-angle-axes flag into a check, all found inside the given panel.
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
    /// 填充颜色区
    /// 目前没做, 所以隐藏
    /// </summary>
	internal class MarkerFillZoneUpdater : HwordUpdater
	{
		protected override void OnVisible(Widget widget)
		{
			((Hnc.Controls.Views.View)widget).Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
		}
	}

    /// <summary>
    /// 线条颜色区
    /// 目前没做, 所以隐藏
    /// </summary>
	internal class MarkerLineZoneUpdater : HwordUpdater
	{
		protected override void OnVisible(Widget widget)
		{
            ((Hnc.Controls.Views.View)widget).Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
		}
	}

    /// <summary>
    /// 三维图表旋转
    /// </summary>
	internal class ChartEffect3DRotationUpdater : HwordUpdater
	{
		/// <summary>
		/// Returns without touching the controls when the effect set or its rotation item is
		/// missing; in the second case it disposes the effect set first.
		/// </summary>
		protected override void OnUpdate(Widget widget, int flag)
		{
			if (widget == null)
				return;
			Linear linear = widget as Linear;
			if (linear == null)
				return;
			HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
			if (uiHelper == null)
				return;
			HncParameterSet set = uiHelper.GetParameterSet(ParameterType.ParameterType_Effect, HwordAppModule.ParameterIndex.cmd_nullParameterIndex, HwordAppModule.ParameterIndex.cmd_nullParameterIndex);
			if (set == null)
			{
				return;
			}
			HncParameterSet paraSetRotation = null;
			if (set.ItemExist(40972))
			{
				paraSetRotation = set.GetItemSet(40972);//Rotation
			}
			
			if (paraSetRotation == null)
			{
				set.Dispose();
				set = null;
				return;
			}
			#region RotationX
			Spin rotationXSpin = linear.Find("IDC_Effect3DRotationXSpin", true) as Spin;
			// A missing spin is skipped, so the panel need not contain every control.
			if (rotationXSpin != null)
			{
				if (paraSetRotation.ItemExist(40965))//RotationX
				{
					rotationXSpin.Value = paraSetRotation.GetFloat(40965);
				}
				else
				{
					// A missing X angle puts the spin into its don't-care state instead of showing
					// a number.
					rotationXSpin.IsDontCare = true;
				}
			}
			#endregion

			#region RotationY
			Spin rotationYSpin = linear.Find("IDC_Effect3DRotationYSpin", true) as Spin;
			if (rotationYSpin != null)
			{
				if (paraSetRotation.ItemExist(40966))//RotationY
				{
					rotationYSpin.Value = paraSetRotation.GetFloat(40966);
				}
				else
				{
					rotationYSpin.IsDontCare = true;
				}
			}
			#endregion

			#region 直角坐标轴
			Check check = linear.Find("IDC_Effect3DRightAngleAxes", true) as Check;
			if (check != null)
			{
				if (paraSetRotation.ItemExist(40964))//RightAngleAxes
				{
					check.IsChecked = paraSetRotation.GetUInt(40964) == 1;
				}
				else
				{
					// Unlike the spins, a missing flag is shown as unchecked, and only a stored 1
					// checks it.
					check.IsChecked = false;
				}
			}
			#endregion
			paraSetRotation.Dispose();
			paraSetRotation = null;
			set.Dispose();
			set = null;		
		}

	}
}
