/*
 * Declares the COM-visible contract for a show preview view: it shows or hides the view, fixes it
 * in place, keeps it on a given page, and reads or sets the view's frame position.
 */
using System.Runtime.InteropServices;
using System.Windows;


namespace HslAppModule
{
	[ComVisible(true)]
	public interface IHslShowPreviewSiteCli
	{
        void ShowView([MarshalAs(UnmanagedType.U1)] bool isShow);

        void SetFixed([MarshalAs(UnmanagedType.U1)] bool isFixed);

        void SyncPage(int pageIndex);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsShowFrame();

		/// <summary>
		/// Returns a WPF Rect with double components, while SetWindowPos takes integer left, top,
		/// width and height, so the caller decides how to convert between them.
		/// </summary>
		Rect GetFrameRect();

        void SetWindowPos(int left, int top, int width, int height);
		
	}
}
