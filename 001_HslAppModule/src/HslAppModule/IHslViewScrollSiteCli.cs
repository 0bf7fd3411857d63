/*
 * Declares the COM-visible contract for a view's scrollbars. Most members take a bar int that
 * selects the scrollbar they read or change. SetScrollSize and ResetScrollSize take total and page
 * extents on both axes.
 */
using System.Runtime.InteropServices;
using System.Windows;

namespace HslAppModule
{
	[ComVisible(true)]
	public interface IHslViewScrollSiteCli
	{
		void SetScrollSize(int totalX, int totalY, int pageX, int pageY);

		void ResetScrollSize(int totalX, int totalY, int pageX, int pageY);

		void ResetScrollPos(int index);

		/// <summary>
		/// This is the argument-less overload of ResetScrollPos. Its exported COM name is
		/// decorated, since COM has no overloading.
		/// </summary>
		void ResetScrollPos();

		int GetScrollLimit(int bar);

		int GetScrollMin(int bar);

		int GetViewportSize(int bar);

		[return: MarshalAs(UnmanagedType.U1)]
		bool IsEnableScrollbar(int bar);

		void SetScrollPos(int bar, int pos);

		int GetScrollPos(int bar);

		[return: MarshalAs(UnmanagedType.U1)]
		bool IsVisibleScrollbar(int bar);

		/// <summary>
		/// Returns a WPF Size with double components, even though the other scroll values are ints.
		/// </summary>
		Size GetScrollSize(int bar);

		[return: MarshalAs(UnmanagedType.U1)]
		bool IsAlwaysShowScrollBar(int bar);

		int GetTrackPos(int bar);
	}
}
