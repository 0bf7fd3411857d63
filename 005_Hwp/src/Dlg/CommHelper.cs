using HwpDialogModule;

namespace Hwp.Dlg
{
	/// <summary>
	/// Shared (co-)editing state of the document, asked of the dialog's native side.
	/// </summary>
	public static class CommHelper
	{
		/// <summary>
		/// True when the section at the caret is locked by shared editing, so its settings may not
		/// be changed here.
		/// </summary>
		public static bool IsCurSectionCommLocked(DialogNative native)
		{
			return native != null && native.Invoke_int("IsCurSectionCommLocked") != 0;
		}
	}
}
