using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using HncParameterSetModule;

namespace Hword.Actor.Shape
{
	/// <summary>
	/// 이름 : Text GradientDirection actor
	/// 기능 : 텍스트 채우기 Editor DirectionTileList에 대한 처리를 하기 위하여 사용
	/// </summary>
	class TextGradientDirectionActor : BaseGradientDirectionActor
	{
		#region 오버라이딩 함수
		/// <summary>
		/// Run 함수...
		/// </summary>
		/// <param name="args">RunEventArgs</param>
		/// <returns></returns>
		protected override bool OnRun(RunEventArgs args)
		{
			// Sets the text art gradient direction under action 54748.
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			if (frame == null) return false;

			List direction = args.Sender as List;
			if (direction == null || direction.Id == null) return false;

			// A SelectedIndex of -1 (nothing selected) has no row in shapeUImap.
			int UIIndex = direction.SelectedIndex;
			if (UIIndex < 0) return false;
			int shapeValue = shapeUImap[UIIndex, 0];
			int gradientStyleValue = shapeUImap[UIIndex, 1];

			HncParameterSet gradientParameterSet = new HncParameterSet(110);
			// Keys 522 and 523 carry the same shape and style values that the outline direction
			// handler sends.
			gradientParameterSet.SetUInt(522, 9, (uint)shapeValue);
			gradientParameterSet.SetUInt(523, 9, (uint)gradientStyleValue);

			bool ret = frame.ExecuteSetAction(54748, gradientParameterSet);

			gradientParameterSet.Dispose(); gradientParameterSet = null;

			return ret;

		}
		#endregion
	}
}
