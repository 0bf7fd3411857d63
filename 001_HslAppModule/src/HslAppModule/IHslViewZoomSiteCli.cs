/*
 * Declares the COM-visible contract for reading a view's current and fit zoom, setting a zoom
 * ratio, and getting the size that a given zoom produces.
 */
using System.Runtime.InteropServices;
using System.Windows;

namespace HslAppModule
{
	[ComVisible(true)]
	public interface IHslViewZoomSiteCli
	{
		float GetZoom();

		float GetFitZoom();

		void SetRatioZoom(float zoom);

		Size GetZoomSize(float zoom);
	}
}
