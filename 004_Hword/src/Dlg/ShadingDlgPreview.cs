/*
 * Draws a shading preview. Each render asks the native marker for a bitmap of the assigned
 * parameter set at the widget's size minus 10 units, then draws it 5 units in from the top left
 * corner. Set takes ownership of the set it is given: the previous set is disposed on replacement,
 * and the current one is disposed with the widget.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Native;
using HncParameterSetModule;


namespace Hword.Dlg
{
	public sealed class ShadingDlgPreview : OwnerDrawWidget
	{

		HncParameterSet set = null;
		public HncParameterSet Set
		{
			set
			{
				if (set != null)
				{
					set.Dispose();
					set = null;
				}
				set = value;
			}
			get
			{
				return set;
			}
		}

        Pen basePen;
        Rect rectBounds;


        public ShadingDlgPreview(Engine engine) :
            base(engine)
        {
            basePen = new Pen(new SolidColorBrush(Color.FromRgb(0, 0, 0)), 1);
            rectBounds = new Rect(0, 0, 0, 0);
        }

        bool disposed = false;
        protected override void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    if (set != null)
                        set.Dispose();
                    set = null;
                }
                base.Dispose(disposing);

                disposed = true;
            }
        }

        protected override void OnRender(DrawingContext dc)
        {
            // A 150 by 90 widget, for example, gives a 140 by 80 preview. Widgets smaller than 10
            // units clamp to zero, and the unconverted size is passed to the marker as int.
            rectBounds.Width = Math.Max(0, this.Bounds.Width - 10);
            rectBounds.Height = Math.Max(0, this.Bounds.Height - 10);

            HncParameterSet _Set = Set;
            IntPtr pbitmap = HwordApp.Marker.DrawPreviewShading(_Set, (int)rectBounds.Width, (int)rectBounds.Height);
            BitmapSource bitmap = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(pbitmap, IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
            // The native bitmap handle is freed as soon as the BitmapSource exists, so repeated
            // renders do not pile up GDI objects.
            NativeMethods.DeleteObject(pbitmap);


            rectBounds.X = 5;
            rectBounds.Y = 5;

            dc.DrawImage(bitmap, rectBounds);
        }
	}
}
