/*
 * Paints a preview image built by the engine: each render requests a GDI bitmap sized to Bounds
 * from the active view's marker, Set and Handle, converts it to a WPF BitmapSource and draws it
 * over Bounds.
 */
using System;
using System.Windows.Media;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using System.Runtime.InteropServices;
using System.Windows.Interop;
using System.Drawing;

namespace Hwp.Dlg
{
	public sealed class ComposeCharsDlgPreview : OwnerDrawWidget
	{
		public HncParameterSetModule.HncParameterSet Set
		{
			get; set;
		}
		public IntPtr Handle
		{
			private get; set;
		}

		[DllImport("gdi32.dll")]
		internal static extern bool DeleteObject(IntPtr hObject);

		public ComposeCharsDlgPreview(Engine engine) : base(engine) { }
		protected override void OnRender(DrawingContext dc)
		{
			HwpMarker marker = HwpEngineSiteCli.GetInstance().GetActiveView().GetMarker();
			IntPtr hbitmap = HwpEngineUtil.GetCharComposePreviewBitmap(marker, Set, Handle, Bounds.Width, Bounds.Height);
			// Each render holds two GDI handles, the engine's and the new one from GetHbitmap, and
			// each is deleted right after it is used.
			Bitmap bit = Bitmap.FromHbitmap(hbitmap);
			DeleteObject(hbitmap);
			IntPtr img = bit.GetHbitmap();
			bit.Dispose();
			System.Windows.Media.Imaging.BitmapSource c = null;
			try
			{
				c = Imaging.CreateBitmapSourceFromHBitmap(img, IntPtr.Zero, System.Windows.Int32Rect.Empty, System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
			}
			finally
			{
				DeleteObject(img);
			}
			dc.DrawImage(c, Bounds);
		}
	}
}
