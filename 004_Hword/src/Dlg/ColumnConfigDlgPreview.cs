/*
 * Shows a preview of a column layout. The widget holds a parameter set and asks HwordApp.Marker to
 * draw it into a native bitmap the size of the widget. It turns that bitmap into a WPF image,
 * deletes the native handle, draws the image and then a light gray border. Nothing is drawn while
 * no set is assigned.
 */
using HncParameterSetModule;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Widgets;

namespace Hword.Dlg
{
    public sealed class ColumnConfigDlgPreview : OwnerDrawWidget
    {
        private HncParameterSet set;

        private Pen basePen;
        private Rect rectBounds;

        private bool disposed;

        #region Properties

        public HncParameterSet Set
        {
            get
            {
                return set;
            }
            set
            {
                // The widget takes ownership of the set it holds: assigning a new one disposes the
                // previous set, and Dispose releases the current one.
                if (set != null)
                {
                    set.Dispose();
                    set = null;
                }

                set = value;
            }
        }

        #endregion

        public ColumnConfigDlgPreview(Engine engine)
            : base(engine)
        {
            set = null;

            basePen = new Pen(new SolidColorBrush(Color.FromRgb(204, 204, 204)), 1);
            rectBounds = new Rect(0.0, 0.0, 0.0, 0.0);
        }

        protected override void Dispose(bool disposing)
        {
            // The disposed flag makes repeated Dispose calls do nothing.
            if (disposed)
            {
                return;
            }

            if (disposing)
            {
                if (set != null)
                {
                    set.Dispose();
                }
                set = null;
            }

            base.Dispose(disposing);

            disposed = true;
        }

        protected override void OnRender(DrawingContext dc)
        {
            if (Set == null)
            {
                return;
            }

            // The bounds are reset to the full widget size on every render because the border step
            // below moves their origin.
            rectBounds.X = 0.0;
            rectBounds.Y = 0.0;
            rectBounds.Width = Bounds.Width;
            rectBounds.Height = Bounds.Height;

            //
            // Draw Preview Column
            //

            var set = Set;

            // The size is truncated to whole pixels for the native bitmap, so a width of 120.7
            // becomes 120.
            var bitmapHandle = HwordApp.Marker.DrawPreviewColumn(
                set,
                (int)rectBounds.Width,
                (int)rectBounds.Height);

            var bitmapSource = Imaging.CreateBitmapSourceFromHBitmap(
                bitmapHandle,
                System.IntPtr.Zero,
                System.Windows.Int32Rect.Empty,
                BitmapSizeOptions.FromEmptyOptions());

            // CreateBitmapSourceFromHBitmap copies the pixels, so the handle can be deleted at
            // once; without this each render would leak a GDI object.
            NativeMethods.DeleteObject(bitmapHandle);

            dc.DrawImage(bitmapSource, rectBounds);

            //
            // Draw Border
            //

            rectBounds.X = 0.5;
            rectBounds.Y = 0.5;

            // The half-pixel offset set above puts the 1-unit pen on pixel centers, which keeps
            // the border line sharp.
            dc.DrawRectangle(null, basePen, rectBounds);
        }
    }
}
