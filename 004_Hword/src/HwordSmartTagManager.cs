using System;

namespace Hword
{
	/// <summary>
	/// The smart tag offered after a paste. It remembers the MIME type the last paste used, which the
	/// paste-special buttons show as checked, the step its actor runs next, and the frame window it
	/// belongs to.
	/// </summary>
	public sealed class HwordSmartTagManager
	{
		public enum SmartTagActorStep
		{
			None,
			Undo,
		}

		private static HwordSmartTagManager s_Inst = null;

		public static HwordSmartTagManager Inst
		{
			get
			{
				if (s_Inst == null) {
					s_Inst = new HwordSmartTagManager();
				}
				return s_Inst;
			}
		}

		public HwordDefine.MIME_TYPE LastPasteMimeType { get; set; }

		public SmartTagActorStep RunSmartTagActor { get; set; }

		/// <summary>The frame window the shown tag belongs to; zero while no tag is shown.</summary>
		public IntPtr OwnerHandle { get; private set; }

		public bool IsVisible { get; private set; }

		/// <summary>Shows the tag for a paste into the given frame with the type the paste used.</summary>
		public void Show(IntPtr frameHandle, HwordDefine.MIME_TYPE mimeType)
		{
			LastPasteMimeType = mimeType;
			OwnerHandle = frameHandle;
			IsVisible = true;
		}

		/// <summary>Keeps the tag with its frame after the frame moved or repainted; visible says whether it stays shown.</summary>
		public void UpdateSmartTagPos(IntPtr frameHandle, bool visible)
		{
			if (OwnerHandle != IntPtr.Zero && frameHandle == OwnerHandle) {
				IsVisible = visible;
			}
		}

		/// <summary>Closes the tag of the given frame, or whichever tag is shown when all is true.</summary>
		public void CloseSmartTag(IntPtr frameHandle, bool all)
		{
			if (all || frameHandle == OwnerHandle) {
				IsVisible = false;
				OwnerHandle = IntPtr.Zero;
				RunSmartTagActor = SmartTagActorStep.None;
			}
		}
	}
}
