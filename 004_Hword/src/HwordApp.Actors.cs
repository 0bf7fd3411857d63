namespace Hword
{
	public sealed partial class HwordApp
	{
		/// <summary>
		/// Engine proxy of the active frame; null when no frame is active.
		/// </summary>
		public static HwordAppModule.HwordFrameProxy Frame
		{
			get
			{
				HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
				return frame == null ? null : frame.FrameProxy;
			}
		}
	}
}
