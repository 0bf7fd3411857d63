/*
 * Builds and draws the page-margin preview used by the paper setup dialog.
 * SetupPaperDlgPreviewLoader turns an XML node named "SetupPaperDlgPreview" into a
 * SetupPaperDlgPreview widget. The widget holds a parameter set and disposes it when the set is
 * replaced or the widget is disposed. On each render, the active frame's marker draws the margin
 * preview into a native bitmap at the widget's size. That bitmap is converted into an image,
 * drawn, and then framed with a one-pixel border.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml;
using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Frame;
using Hnc.Frame.Loader;
using Talretec.Static;
using Widget = Hnc.Controls.Widgets.Widget;

namespace Hword.Dlg
{
    public class SetupPaperDlgPreviewLoader : ViewLoader
    {
        public SetupPaperDlgPreviewLoader(FrameEngine frameEngine)   : base(frameEngine)
        {
        }
        
        /// <summary>
        /// SetupPaperDlgPreview 노드를 분석하여 해당 View 를 생성하여 반환한다.
        /// </summary>
        /// <param name="node">View 에 대한 XML 의 Top 노드</param>
        /// <param name="containerType">생성할 View 의 상위 View Type</param>
        /// <returns>View Object</returns>
        public override Hnc.Controls.Views.View Load(XmlNode node, ContainerType containerType = ContainerType.ANY, params Object[] args)
        {
            // A missing node or a node with any other name yields null, so only
            // SetupPaperDlgPreview elements produce this view.
            if (node == null || node.Name != "SetupPaperDlgPreview")
                return null;

            SetupPaperDlgPreview view = new SetupPaperDlgPreview(FrameEngine.ControlEngine);
            // The node's attributes are applied to the new view through the base loader before it
            // is returned.
            SetWidgetAttrs(view, node);
            return view;
        }
    }

    public sealed class SetupPaperDlgPreview : OwnerDrawWidget
    {
        private HncParameterSetModule.HncParameterSet set;
        /// <summary>
        /// The widget owns whatever set is assigned here. Assigning a different object, including
        /// null, disposes the previous set first. Reassigning the same instance leaves it alive.
        /// </summary>
        public HncParameterSetModule.HncParameterSet Set
        {
            get { return set; }
            set {
                if( set != null && !ReferenceEquals(set, value) ) {
                    set.Dispose();
                    set = null;
                }
                set = value;
            }
        }

        /// <summary>
        /// Passed unchanged to the native margin drawing, so its meaning is defined there.
        /// </summary>
        public int activeMargin { get; set; }

        /// <summary>
        /// When true, the preview is covered by an opaque light-gray fill instead of only being
        /// outlined.
        /// </summary>
        public bool IsDontcare { get; set; }

        private Pen basePen;
        private Brush baseBrush;


        public SetupPaperDlgPreview(Engine engine)
                : base(engine)
        {            
            this.set = null;
            this.basePen = new Pen(new SolidColorBrush(Color.FromRgb(204, 204, 204)), 1);
            this.baseBrush = new SolidColorBrush(Color.FromRgb(245, 245, 245));
        }

		/// <summary>
		/// Reused on every render. The border step shifts its origin to 0.5, so each render starts
		/// by resetting it.
		/// </summary>
		private Rect rectBounds = new Rect(0, 0, 0, 0);

        #region IDispose Member
        private bool disposed = false;
        /// <summary>
        /// The disposed flag makes repeated calls return early. The set is disposed only on the
        /// explicit disposing path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if( disposed == true ) {
				return;
			}

            if( disposing == true ) {
                if( set != null ) {
                    set.Dispose();
                }
                set = null;
            }

            base.Dispose(disposing);
            disposed = true;
		}
        #endregion

        protected override void OnRender(DrawingContext dc)
        {
            if( Set == null ) {
                return;
            }

            // Resets the origin that the border step left at 0.5 on the previous render, so the
            // bitmap is drawn from the top-left corner.
            this.rectBounds.X = 0;
            this.rectBounds.Y = 0;
            this.rectBounds.Width = Bounds.Width;
            this.rectBounds.Height = Bounds.Height;

            HncParameterSetModule.HncParameterSet localSet = Set;

            // Width and height are truncated to whole pixels, so a bound of 120.7 asks for a
            // 120-pixel-wide bitmap. Marker resolves through the currently active frame.
            IntPtr hBitMap = HwordApp.Marker.DrawPreviewPageMargin(localSet, (int)rectBounds.Width, (int)rectBounds.Height, activeMargin, IsDontcare);

            BitmapSource bitmapSource = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
                                        hBitMap, IntPtr.Zero, Int32Rect.Empty,
                                        System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());

            // The native bitmap handle is released once the BitmapSource has been created from it,
            // so each render frees the handle it obtained.
            NativeMethods.DeleteObject(hBitMap);

            dc.DrawImage(bitmapSource, this.rectBounds);

            // rt border 두껍게 보이는 문제 수정
            this.rectBounds.X = 0.5;
            // Only the origin moves. Width and height stay the same, so all four edges shift half
            // a pixel and the 1-pixel pen lands on whole pixels.
            this.rectBounds.Y = 0.5;
            // The gray brush is fully opaque, so in the don't-care state the drawn preview is
            // hidden behind the fill.
            if (IsDontcare)
            {
                dc.DrawRectangle(baseBrush, basePen, this.rectBounds);
            }
            else
            {
                dc.DrawRectangle(null, basePen, this.rectBounds);
            }
        }
    }
}
