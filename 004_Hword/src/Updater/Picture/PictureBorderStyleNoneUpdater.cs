/*
 * Enables this command only when the active frame has a marker and the selection type equals
 * HWD_SELECT_TYPE_GSO.
 */
using HwordAppModule;
using Hword;

namespace Hword.Updater.Picture
{
	/// <summary>
	/// 그림 선없음 업데이트 클래스이다.
	/// </summary>
	class PictureBorderStyleNoneUpdater : HwordCheckableUpdater
	{
		protected override bool OnIsEnabled()
		{
			var activeFrame = HwordFrameManager.Instance.ActiveFrame;
            if (activeFrame.Marker == null)
                return false;

			return (int)activeFrame.Marker.GetSelectionType() == (int)HWD_SELECT_TYPE.HWD_SELECT_TYPE_GSO;
		}
	}
}
