/*
 * Applies a gradient angle from a numeric control to a text fill. For an IssDrawing selection
 * nothing is sent and false is returned. For any other selection the value goes into entry 525 of
 * set 110 under action 54748.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;

namespace Hword.Actor.Shape
{
	/// <summary>
	/// 이름 : Text FillGradient BrushAngle actor
	/// 기능 : 텍스트 채우기 Editor에 대한 처리를 하기 위하여 사용
	/// </summary>
	class TextFillGradientBrushAngleActor : HwordFrameActor
	{
		/// <summary>
		/// Run 함수..
		/// </summary>
		/// <param name="args">RunEventArgs</param>
		/// <returns></returns>
		protected override bool OnRun(RunEventArgs args)
		{
			if (args == null) return false;
			if (CommandTypeUtil.IsPrevious(args.CommandType)) return false;

			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			// The frame is used without a null check, so an active frame is a precondition.
			HwordAppModule.HwordMarkerProxy marker = frame.Marker;
			HwordAppModule.SelectionType selectionType = marker.GetSelectionType();
			HwordAppModule.HwordUIHelper helper = frame.FrameProxy.GetUIHelper();
			if (helper == null) return false;

			double value = default(double);
			// A sender that is not numeric leaves the default value of 0.
			if (args.Sender is INumberEditable) value = (args.Sender as INumberEditable).Value;
			

			bool ret = false;

			switch (selectionType)
			{
				case HwordAppModule.SelectionType.IssDrawing:
				{
					break;
				}
				default:
					{
						HncParameterSet str = new HncParameterSet(110);
						str.SetFloat(525, 10, System.Convert.ToSingle(value));
						ret = frame.ExecuteSetAction(54748, str);
						str.Dispose(); str = null;
						break;
					}
			}
			return ret;
		}
	}
}
