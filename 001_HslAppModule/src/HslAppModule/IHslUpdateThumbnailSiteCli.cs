/*
 * Declares the COM-visible queries a thumbnail list uses to look up pages and their flags,
 * tooltips, transition times and images. Pages are mapped from a guid string to an index, and that
 * index is then passed to every other per-page member. IsAvailableUpdate reports whether an update
 * can run.
 */
using System;
using System.Runtime.InteropServices;

namespace HslAppModule
{
	[ComVisible(true)]
	public interface IHslUpdateThumbnailSiteCli
	{
		[return: MarshalAs(UnmanagedType.U1)]
		bool IsAvailableUpdate();

		/// <summary>
		/// Regular pages and master pages are looked up separately. The index a call returns
		/// belongs only to the matching list.
		/// </summary>
		int GetPageIndex(string pageGuid);

		int GetMasterPageIndex(string pageGuid);

		[return: MarshalAs(UnmanagedType.U1)]
		bool IsDelayLoad(int pageIndex);

		[return: MarshalAs(UnmanagedType.U1)]
		bool IsHideSlide(int pageIndex);

		[return: MarshalAs(UnmanagedType.U1)]
		bool IsAnimationTransition(int pageIndex);

		[return: MarshalAs(UnmanagedType.U1)]
		bool IsEditedSlide(int pageIndex);

		string GetAutoTransitionTime(int pageIndex);

		string GetThumbnailTooltip(int pageIndex);

		string GetThumbnailImagePath(int pageIndex);

		/// <summary>
		/// Because size is typed as ValueType, any boxed struct compiles here, so caller and
		/// implementer must agree on which struct is actually passed.
		/// </summary>
		IntPtr GetThumbnailImage(int pageIndex, ValueType size);

		IntPtr GetThumbnailImage(int pageIndex);

		IntPtr GetCacheThumbnailImage(int pageIndex);

		[return: MarshalAs(UnmanagedType.U1)]
		bool IsPreserveMaster(int pageIndex);
	}
}
