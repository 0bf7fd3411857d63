/*
 * Paints a font preview. On each render it asks HwordApp.Marker to draw preview text for the held
 * parameter set at the widget's current pixel size. The returned native bitmap handle is converted
 * into a WPF bitmap source, the handle is deleted, and the image is drawn over the widget's
 * bounds. The widget owns the parameter set it holds and disposes it when the set is replaced or
 * the widget is disposed.
 */
using System;
using HncOfficeModule;
using System.Windows.Media.Effects;
using System.Windows.Media;
using System.Windows.Interop;
using System.Windows.Media.Imaging;

using System.Drawing;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using System.Windows.Forms;
using Hnc.Controls.Native;
using HncParameterSetModule;

namespace Hword.Dlg
{
	public sealed class FontDlgPreview : OwnerDrawWidget
	{
		HncParameterSet	@set = null;
		public HncParameterSet Set 
		{ 
			get { return @set; } 
			// Disposes the previous set before storing the new one, so callers hand ownership of
			// the assigned set to this widget.
			set
			{ 
				if ( @set != null )
				{ 
					@set.Dispose();
					@set = null;
				}

				@set = value;
			} 
		}

		System.Windows.Media.Pen				basePen;
		/// <summary>
		/// The origin stays at 0,0 and only the size is refreshed in OnRender, so the image is
		/// drawn from the widget's local top-left corner.
		/// </summary>
		System.Windows.Rect						rectBounds;
		private bool							disposed;

		public FontDlgPreview( Hnc.Controls.Engine engine )
			: base( engine )
		{
			basePen = new System.Windows.Media.Pen( new System.Windows.Media.SolidColorBrush( System.Windows.Media.Color.FromRgb( 0, 0, 0 ) ), 1 );
			rectBounds = new System.Windows.Rect( 0, 0, 0, 0 );
		}

		protected override void Dispose(bool disposing)
		{
			if (disposed)
				return;

			if (disposing)
			{
				if (@set != null)
				{
					@set.Dispose();
					@set = null;
				}
			}

			base.Dispose(disposing);

			disposed = true;
		}

		protected override void OnRender( System.Windows.Media.DrawingContext dc )
		{
			rectBounds.Width = Bounds.Width;
			rectBounds.Height = Bounds.Height;

			HncParameterSet set = Set;

			// Bounds are truncated to whole pixels, so a width of 120.7 is drawn as 120.
			var nativeBitmap  = HwordApp.Marker.DrawPreviewText( set, ( int ) rectBounds.Width, ( int ) rectBounds.Height );

			var bitmapSource = Imaging.CreateBitmapSourceFromHBitmap( 
                                            nativeBitmap, 
											IntPtr.Zero,
												System.Windows.Int32Rect.Empty,
												System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions() );

			// The bitmap source keeps its own copy of the pixels, so the native handle can be
			// freed here; otherwise every render would leak a GDI object.
			NativeMethods.DeleteObject( nativeBitmap );

			dc.DrawImage( bitmapSource, rectBounds );
			
		}
	}
}
