using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword
{
	/// <summary>
	/// Members the updaters call on the application object.
	/// </summary>
	public sealed partial class HwordApp
	{
		/// <summary>
		/// The frame the frame manager has active.
		/// </summary>
		public HwordFrame ActiveFrame
		{
			get { return HwordFrameManager.Instance.ActiveFrame; }
		}

		/// <summary>
		/// Reads an on/off application property from the engine site.
		/// </summary>
		public bool GetBoolProperty(HwordProperty property)
		{
			bool value = false;
			EngineSiteProxy.GetProperty((uint)property, ref value);
			return value;
		}
	}
}
