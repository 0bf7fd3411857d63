/*
 * Draws the ruby text preview. On each render, the current parameter set and the widget's pixel
 * size go to the native Marker drawing call, which returns a GDI bitmap handle. That handle is
 * converted to a BitmapSource, freed, and the image is drawn over the widget bounds. The widget
 * owns its set: assigning a new one disposes the previous one, and Dispose releases the last.
 */
using System;

using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Interop;
using System.Windows;

using Hnc.Controls;
using Hnc.Controls.Widgets;

using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Dlg
{
    /// <summary>    
    /// 덧말 미리보기
    /// </summary> 
    public sealed class RubyTextPreview : OwnerDrawWidget
    {
        /// <summary>    
        /// ParameterSet
        /// </summary> 
        private HncParameterSet set;
        /// <summary>    
        /// 펜
        /// </summary> 
        private Pen basePen;
        /// <summary>    
        /// 사각형 영역
        /// </summary> 
        private Rect rectBounds;
        /// <summary>    
        /// Dispose 호출 여부
        /// </summary>
        private bool disposed;
        /// <summary>    
        /// ParameterSet
        /// </summary> 
        public HncParameterSet Set
        {
            set
            {
                // A set handed over here is disposed on the next assignment, so callers such as
                // RubyTextDlg assign a fresh set each time and then fill it.
                if (this.set != null)
                {
                    this.set.Dispose();
                    this.set = null;
                }
                this.set = value;
            }
            get
            {
                return set;
            }
        }

        public int activeMargin { get; set; }

        /// <summary>    
        /// 생성자  
        /// </summary>   
        public RubyTextPreview(Engine engine)
            : base(engine)
        {
            this.set = null;
            this.basePen = new Pen(new SolidColorBrush(Color.FromRgb(175, 175, 175)), 1.0f);
            this.rectBounds = new Rect(0.0f, 0.0f, 0.0f, 0.0f);
        }

        /// <summary>
        /// 소멸자.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // This flag guards against disposing the set twice when Dispose is called again.
            if (this.disposed) return;

            if (disposing)
            {
                if (this.set != null)
                {
                    this.set.Dispose();
                }
                this.set = null;
            }
            base.Dispose(disposing);

            this.disposed = true;
        }

        /// <summary>    
        /// 그리기
        /// </summary>   
        protected override void OnRender(DrawingContext dc)
        {
            // Width and height are truncated to int for the native call, so a width of 120.7
            // becomes 120.
            this.rectBounds.Width = this.Bounds.Width;
            this.rectBounds.Height = this.Bounds.Height;

            HncParameterSet nativeSet = this.Set;

            IntPtr bitmap = HwordApp.Marker.DrawRubyTextPreview(nativeSet, (int)this.rectBounds.Width, (int)this.rectBounds.Height);

            // 이미지 핸들을 BitmapSource로 변환
            BitmapSource bitmapSource = Imaging.CreateBitmapSourceFromHBitmap(bitmap, System.IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
            // The GDI handle is freed right after conversion, so renders do not leave bitmaps
            // behind.
            Hnc.Controls.Native.NativeMethods.DeleteObject(bitmap);

            dc.DrawImage(bitmapSource, this.rectBounds);
        }
    }
}
