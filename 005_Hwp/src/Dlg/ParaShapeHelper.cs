using HwpDialogModule;

namespace Hwp.Dlg
{
	/// <summary>
	/// Paragraph shape changes made through the dialog's native side.
	/// </summary>
	public static class ParaShapeHelper
	{
		/// <summary>
		/// Turns on "snap to grid" for the paragraphs the dialog applies to.
		/// </summary>
		public static bool SetSnapToGrid(DialogNative native)
		{
			return native != null && native.Invoke("SetSnapToGrid", null, null);
		}
	}
}
