/*
 * Declares the kinds of view update and the COM-visible contract that pushes them to a view:
 * region updates, page resets and changes, live preview, and single-thumbnail refresh.
 */
using System.Runtime.InteropServices;
using System.Windows;

namespace HslAppModule
{
	/// <summary>
	/// The members carry implicit values from None = 0 up to PageSelectChanged = 7. Inserting a
	/// member would shift the values of those after it.
	/// </summary>
	public enum ViewUpdateState
	{
            None = 0,            // Nothing
            DocumentChanged, // Document or Page or Shape
            SelectChanged,   // Shape selected
            TrackingChanged, // Shape tracking changed
            TableCellSelectChanged, // Table Cell
            StateEditorBounds, // Outliner
            ViewInvalidate,
            PageSelectChanged, // fieldPageSelected Changed
    }

	[ComVisible(true)]
	public interface IHslViewUpdateCli
	{
		/// <summary>
		/// Unlike the frame methods, the region here is given as an origin plus width and height,
		/// not as right and bottom edges.
		/// </summary>
		void Update(ViewUpdateState state, int left, int top, int width, int height, [MarshalAs(UnmanagedType.U1)] bool isErase);

        void UpdateResetPage([MarshalAs(UnmanagedType.U1)] bool isAsync, [MarshalAs(UnmanagedType.U1)] bool isNotInvalidate);

        void UpdateChangePage([MarshalAs(UnmanagedType.U1)] bool isReDraw);

        void UpdateLivePreview();

        void UpdateThumbnailPage(int index);
    }
}
