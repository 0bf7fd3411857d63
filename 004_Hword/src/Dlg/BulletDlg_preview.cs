using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Interop;
using System.Xml;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Native;
using Hnc.Frame.Loader;
using HncParameterSetModule;

namespace Hword.Dlg
{ 
    public class BulletDlgPreviewLoader : ViewLoader
    {

        public BulletDlgPreviewLoader(Hnc.Frame.FrameEngine frameEngine)
            :
            base(frameEngine)
        {

        }
        /// <summary>
        /// Builds a BulletDlgPreview only for an XML node named BulletDlgPreview; for any other
        /// node it returns null.
        /// </summary>
        public override Hnc.Controls.Views.View Load(XmlNode node, Hnc.Controls.ContainerType containerType = Hnc.Controls.ContainerType.None, params object[] args)
        {
            if (node == null || "BulletDlgPreview" != node.Name)
            {
                return null;
            }
            BulletDlgPreview moreGraphicView = new BulletDlgPreview(FrameEngine.ControlEngine);
            SetWidgetAttrs(moreGraphicView, node);
            return moreGraphicView;
        }
    }
    #region BulletDlg Preview
    /// <summary>
    /// Owner-drawn preview that draws a bitmap of the bullet produced by the document engine, with
    /// a thin black border.
    /// </summary>
    public sealed class BulletDlgPreview : OwnerDrawWidget
    {
        private HncParameterSet set;
        public HncParameterSet Set
        {
            get
            {
                return set;
            }
            // The previous set is disposed before the new one is stored, so a set assigned here
            // must not be used or disposed by the caller afterwards.
            set
            {
                if (set != null)
                {
                    set.Dispose();
                    set = null;
                }
                set = value;
            }
        }
        private Pen basePen;
        private Rect rectBounds;

        public BulletDlgPreview(Engine engine)
            : 
            base(engine)
        {
            set = null;
            // A 0.1 wide pen gives a hairline frame around the preview.
            basePen = new Pen(new SolidColorBrush(Color.FromRgb(0, 0, 0)), 0.1);
            rectBounds = new Rect(0, 0, 0, 0);
        }


        #region Dispose

        private bool disposed = false;

        /// Dispose(bool disposing) executes in two distinct scenarios.
        /// If disposing equals true, the method has been called directly
        /// or indirectly by a user's code. Managed and unmanaged resources
        /// can be disposed.
        /// If disposing equals false, the method has been called by the 
        /// runtime from inside the finalizer and you should not reference 
        /// other objects. Only unmanaged resources can be disposed.
        protected override void Dispose(bool disposing)
        {
            // Check to see if Dispose has already been called.
            if (!this.disposed)
            {
                // If disposing equals true, dispose all managed 
                // and unmanaged resources.
                if (disposing)
                {
                    // Dispose managed resources.
                    if (set != null)
                    {
                        set.Dispose();
                        set = null;
                    }
                }

                // If disposing is false, 
                // only the following code is executed.
                // Note disposing has been done.
                base.Dispose(disposing);
                disposed = true;
            }
        }

        #endregion

        protected override void OnRender(DrawingContext dc)
        {
            // The size is read from Bounds on every render so the bitmap follows the widget's
            // current size; fractional sizes are truncated when cast to int.
            rectBounds.Width = Bounds.Width;
            rectBounds.Height = Bounds.Height;

            HncParameterSet set = Set;
            // The engine returns a native bitmap handle that this method must release.
            IntPtr ptrSrc = HwordApp.Marker.DrawPreviewBullet(set, (int)rectBounds.Width, (int)rectBounds.Height);            

            // The WPF copy is made before the handle is deleted, so the two steps must stay in
            // this order.
            BitmapSource bmpSouce = Imaging.CreateBitmapSourceFromHBitmap(ptrSrc, IntPtr.Zero, System.Windows.Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
            // Deleting the handle each render prevents leaking one GDI bitmap per redraw.
            NativeMethods.DeleteObject(ptrSrc);

            dc.DrawImage(bmpSouce, rectBounds);
            dc.DrawRectangle(null, basePen, rectBounds);
        }
    }
    #endregion
}
