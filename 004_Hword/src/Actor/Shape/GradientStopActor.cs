/*
 * Turns the stops edited on a GradationSlider into a fill gradient command for the active frame.
 * OnRun checks its arguments and reads the selection type once. An IssDrawing selection goes to
 * ChartGradientStopActor and any other selection goes to ShapeGradientStopActor. Each builder
 * copies every stop's offset, alpha and color into a parameter array, nests the array in its own
 * set layout, runs one set action and returns that action's result. The two layouts differ in
 * their set ids, in the color helper they use and in how they scale alpha.
 */
namespace Hword.Actor.Shape
{
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    using HncParameterSetModule;

	/// <summary>
	/// 이름 : GradientStop actor
	/// 기능 : 그라디언트 Editor의 GradientStop에 대한 처리를 하기 위하여 사용
	/// </summary>
	class GradientStopActor : HwordFrameActor
	{
		/// <summary>
		/// 그라데이션 타입, Pattern타입 파라미터셋 세팅
		/// </summary>
		/// <param name="gradientSlider">Hnc::Controls::Widgets::GradationSlider</param>
		/// <returns></returns>
		private bool ShapeGradientStopActor(GradationSlider gradientSlider)
		{
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			if (frame == null) return false;

			HncParameterSet gradientParameterSet = new HncParameterSet(110);

			GradientStopData[] gradientStops = gradientSlider.GetGradientStops();
			HncParameterArray gsArray = new HncParameterArray(gradientStops.Length);
			for (int i = 0; i < gradientStops.Length; i++)
			{
				double offset = gradientStops[i].Offset;

				// The slider's alpha is inverted into a value from 0 to 1, so an Alpha of 30 gives
				// 1 - 0.3 = 0.7.
				float alphaValue = 1.0f - gradientStops[i].Alpha * 0.01F;

				ColorInfo colorInfo = gradientStops[i].ColorInfo;
				// Shape stops use the Hword color helper, while the chart builder below uses the
				// Hnc.Office one.
				HncParameterSet gradientColorParameterSet = Hword.Util.HwordParameterSetUtil.ToColorParameterSet(colorInfo);
				HncParameterSet gradientStopParameterSet = new HncParameterSet(111);
				gradientStopParameterSet.SetItemSet(513, gradientColorParameterSet);
				gradientStopParameterSet.SetFloat(512, 10, (float)offset);
				gradientStopParameterSet.SetFloat(514, 10, alphaValue);

				gsArray.SetItemSet(i, gradientStopParameterSet);

				// Each temporary set is disposed inside the loop once it is stored in the array,
				// so none of them outlives its iteration.
				gradientColorParameterSet.Dispose(); gradientColorParameterSet = null;
				gradientStopParameterSet.Dispose(); gradientStopParameterSet = null;
			}

			// An empty stop list still produces a zero-length array, which is stored under entry
			// 528.
			gradientParameterSet.SetItemArray(528, gsArray);
			gsArray.Dispose(); gsArray = null;

			bool res = frame.ExecuteSetAction(55682, gradientParameterSet);
			gradientParameterSet.Dispose(); gradientParameterSet = null;

			return res;
		}
		/// <summary>
		/// 그라데이션 타입, Pattern타입 파라미터셋 세팅
		/// </summary>
		/// <param name="gradientSlider">Hnc::Controls::Widgets::GradationSlider</param>
		/// <returns></returns>
		private bool ChartGradientStopActor(GradationSlider gradientSlider)
		{
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			if (frame == null) return false;

			// The outer set uses the actor's own SetId. The stop array sits two levels down,
			// inside set 32785 under entry 40964.
			HncParameterSet setChart = new HncParameterSet(SetId);
			HncParameterSet setDefaultFillProp = new HncParameterSet(32785);

			Hnc.Controls.Widgets.GradientStopData[] arrGradientStops = gradientSlider.GetGradientStops();
			HncParameterArray parameterArray = new HncParameterArray(arrGradientStops.Length);

			for (int i = 0; i < arrGradientStops.Length; i++)
			{
				double offset = arrGradientStops[i].Offset;
				// Unlike the shape path, alpha is passed through as a plain fraction, so an Alpha
				// of 30 gives 0.3.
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

			setDefaultFillProp.SetItemArray(40968, parameterArray);
			setChart.SetItemSet(40964, setDefaultFillProp);
			setChart.SetUInt(40962, 6, 2);

			bool res = frame.ExecuteSetAction(55121, setChart);

			// Disposal waits until the action has run, releasing the array first and then each
			// enclosing set.
			parameterArray.Dispose(); parameterArray = null;
			setDefaultFillProp.Dispose(); setDefaultFillProp = null;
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
			// Commands whose type CommandTypeUtil reports as previous are ignored, so only other
			// command types reach the builders.
			if (CommandTypeUtil.IsPrevious(args.CommandType)) return false;

			// Only a GradationSlider sender carries stops; any other sender returns false.
			GradationSlider gradientSlider = args.Sender as GradationSlider;
			if (gradientSlider == null) return false;

			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			if (frame == null) return false;

			HwordAppModule.HwordMarkerProxy marker = frame.Marker;
			HwordAppModule.SelectionType selectionType = marker.GetSelectionType();

			bool ret = false;

			switch (selectionType)
			{
				case HwordAppModule.SelectionType.IssDrawing:
					{
						ret = ChartGradientStopActor(gradientSlider);
						break;
					}
				default:
					{
						ret = ShapeGradientStopActor(gradientSlider);
						break;
					}
			}
			return ret;
		}
	}
}
