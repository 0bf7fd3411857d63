/*
 * Declares the COM-visible callbacks that report page, timing, movie, view-size and quality
 * updates while a show is being recorded.
 */
using System.Runtime.InteropServices;

namespace HslAppModule
{
	[ComVisible(true)]
	public interface IHslRecordShowSiteCli
	{
		void OnChangePage(int index);

		void OnUpdate();

		/// <summary>
		/// Both times are unsigned 32-bit values, while the movie size in OnUpdateCreateMovieInfo
		/// is a signed 64-bit long.
		/// </summary>
		void OnUpdateTime(uint pageTime, uint totalTime);

		void OnUpdateCreateMovieInfo(long size, uint time);
	
		void OnUpdateViewSize(float width, float height);

		void OnUpdateSaveQuality(uint quality);
	}
}
