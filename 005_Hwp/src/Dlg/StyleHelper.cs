using HncParameterSetModule;
using HwpDialogModule;

namespace Hwp.Dlg
{
	/// <summary>
	/// Style information asked of the dialog's native side.
	/// </summary>
	public static class StyleHelper
	{
		/// <summary>
		/// Font size and line spacing (HWP units) of the default style, in result items 1 and 2.
		/// False, with the values left as they were, when the native side does not answer.
		/// </summary>
		public static bool GetDefaulStyleInfo(DialogNative native, ref int fontSize, ref int lineSpacing)
		{
			if (native == null)
				return false;

			HncParameterSet args = new HncParameterSet(1);
			HncParameterSet result = new HncParameterSet(2);
			bool ok = native.Invoke("GetDefaultStyleInfo", ref args, ref result)
				&& result.ItemExist(1) && result.ItemExist(2);
			if (ok)
			{
				fontSize = result.GetInt(1);
				lineSpacing = result.GetInt(2);
			}
			args.Dispose();
			result.Dispose();
			return ok;
		}
	}
}
