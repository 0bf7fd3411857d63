/*
 * Declares the COM-visible services a view requests from its site, including focus, item sizes,
 * coordinate conversion, popup and dialog handling, and native pointers.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;

namespace HslAppModule
{
	[ComVisible(true)]
	public interface IHslViewSiteCli
	{
		void SetFocusView();

		ValueType GetItemSize(int pageIndex);

		/// <summary>
		/// Both the point and the result are typed as ValueType, so the actual struct is fixed only
		/// by agreement between caller and implementer.
		/// </summary>
		ValueType ClientToScreen(ValueType point);

		void UpdateAnimationDlg();

		void CloseLastWorkingPopup();

		IntPtr GetFrameSite();

		IntPtr GetHncOleView();

		void ResetTranslateData();
	}
}
