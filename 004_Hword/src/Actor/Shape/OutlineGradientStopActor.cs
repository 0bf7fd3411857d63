/*
 * Sends the stops edited on a GradationSlider as the outline gradient of the current selection.
 * OnRun requires an active frame and a slider sender. It routes an IssDrawing selection to
 * ChartOutlineGradientStopActor and any other selection to ShapeOutlineGradientStopActor. Both
 * builders copy each stop's offset, alpha and color into a parameter array, run one set action and
 * return its result. Unlike GradientStopActor, OnRun does not skip previous-type commands, and its
 * action ids and chart nesting differ.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using HncParameterSetModule;

namespace Hword.Actor.Shape
{
	/// <summary>
	/// 이름 : OutlineGradientStop actor
	/// 기능 : 그라디언트 Editor의 GradientStop에 대한 처리를 하기 위하여 사용
	/// </summary>
	class OutlineGradientStopActor : HwordFrameActor
	{
		/// <summary>
		/// 윤곽선 그라데이션 스탑정보를 설정
		/// </summary>
		/// <param name="gradientSlider">Hnc.Controls.Widgets.GradationSlider</param>
		/// <returns></returns>
		private bool ShapeOutlineGradientStopActor(GradationSlider gradientSlider)
		{
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			if (frame == null) return false;

			HncParameterSet gradientParameterSet = new HncParameterSet(110);

			GradientStopData[] gradientStops = gradientSlider.GetGradientStops();
			HncParameterArray gsArray = new HncParameterArray(gradientStops.Length);
			for (int i = 0; i < gradientStops.Length; i++)
			{
				double offset = gradientStops[i].Offset;

				// Alpha is inverted into a value from 0 to 1, so an Alpha of 20 gives 0.8.
				float alphaValue = 1.0f - gradientStops[i].Alpha * 0.01F;
				ColorInfo colorInfo = gradientStops[i].ColorInfo;

				// The shape path uses the Hword color helper, and the chart path uses the
				// Hnc.Office one.
				HncParameterSet gradientColorParameterSet = Hword.Util.HwordParameterSetUtil.ToColorParameterSet(colorInfo);
				HncParameterSet gradientStopParameterSet = new HncParameterSet(111);
				gradientStopParameterSet.SetItemSet(513, gradientColorParameterSet);
				gradientStopParameterSet.SetFloat(512, 10, (float)offset);
				gradientStopParameterSet.SetFloat(514, 10, alphaValue);

				// Slot i of the array holds stop i, which keeps the slider's order.
				gsArray.SetItemSet(i, gradientStopParameterSet);

				// Both per-stop sets are disposed inside the loop after they are stored in the
				// array.
				gradientColorParameterSet.Dispose(); gradientColorParameterSet = null;
				gradientStopParameterSet.Dispose(); gradientStopParameterSet = null;
			}

			// The array goes directly under entry 528 of set 110. The action is 55683, the same id
			// the direction actor uses for shapes.
			gradientParameterSet.SetItemArray(528, gsArray);

			bool res = frame.ExecuteSetAction(55683, gradientParameterSet);
			gradientParameterSet.Dispose(); gradientParameterSet = null;

			return res;
		}
		/// <summary>
		/// 차트 윤곽선 그라데이션 스탑정보를 설정
		/// </summary>
		/// <param name="gradientSlider">Hnc.Controls.Widgets.GradationSlider</param>
		/// <returns></returns>
		private bool ChartOutlineGradientStopActor(GradationSlider gradientSlider)
		{
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			if (frame == null) return false;

			// The chart layout nests three levels deep. The stop array goes under 40968 in set
			// 32785, that set goes under 40964 in set 32788, and that set goes under 40971 in the
			// actor's SetId set.
			HncParameterSet setChart = new HncParameterSet(SetId);
			HncParameterSet setDefaultLineProp = new HncParameterSet(32788);
			HncParameterSet setLineProp = new HncParameterSet(32785);

			Hnc.Controls.Widgets.GradientStopData[] arrGradientStops = gradientSlider.GetGradientStops();
			HncParameterArray parameterArray = new HncParameterArray(arrGradientStops.Length);

			for (int i = 0; i < arrGradientStops.Length; i++)
			{
				double offset = arrGradientStops[i].Offset;
				// Chart alpha is the plain fraction, so an Alpha of 20 gives 0.2, the inverse of
				// the shape path's 0.8.
				float alpha = arrGradientStops[i].Alpha / 100f;
				ColorInfo colorInfo = arrGradientStops[i].ColorInfo;

				HncParameterSet paramColorInfo = Hnc.Office.Util.ParameterSetUtil.ToColorParameterSet(colorInfo);

				HncParameterSet paramGradientStop = new HncParameterSet(32784);
				paramGradientStop.SetItemSet(40961, paramColorInfo);
				paramGradientStop.SetFloat(40962, 10, alpha);
				paramGradientStop.SetFloat(40963, 10, (float)offset);

				parameterArray.SetItemSet(i, paramGradientStop);

				paramColorInfo.Dispose(); paramColorInfo = null;
				paramGradientStop.Dispose(); paramGradientStop = null;
			}

			setLineProp.SetItemArray(40968, parameterArray);
			setDefaultLineProp.SetItemSet(40964, setLineProp);
			setDefaultLineProp.SetUInt(40962, 6, 2);
			setChart.SetItemSet(40971, setDefaultLineProp);

			// Action 55122 is the same id the outline direction actor uses on its chart path.
			bool res = frame.ExecuteSetAction(55122, setChart);

			// Disposal happens after the action, starting with the innermost array.
			parameterArray.Dispose(); parameterArray = null;
			setLineProp.Dispose(); setLineProp = null;
			setDefaultLineProp.Dispose(); setDefaultLineProp = null;
			setChart.Dispose(); setChart = null;

			return res;
		}

		/// <summary>
		/// Run 함수..
		/// </summary>
		/// <param name="args">RunEventArgs</param>
		/// <returns></returns>
		protected override bool OnRun(RunEventArgs args)
		{
			if (args == null) return false;

			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			if (frame == null) return false;

			GradationSlider gradientSlider = args.Sender as GradationSlider;
			if (gradientSlider == null) return false;

			bool ret = false;

			HwordAppModule.HwordMarkerProxy marker = frame.Marker;
			HwordAppModule.SelectionType selectionType = marker.GetSelectionType();

			switch (selectionType)
			{
				case HwordAppModule.SelectionType.IssDrawing:
					{
						ret = ChartOutlineGradientStopActor(gradientSlider);
						break;
					}
				default:
					{
						ret = ShapeOutlineGradientStopActor(gradientSlider);
						break;
					}
			}
			return ret;
		}
	}
}
