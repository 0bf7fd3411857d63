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
    /// 문단 모양 미리보기
    /// </summary> 
    public sealed class ParaDlgPreview : OwnerDrawWidget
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
            // Replacing the set disposes the one held before, so this control owns whatever set is
            // assigned and callers must not dispose it afterwards.
            set
            {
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

        /// <summary>    
        /// 생성자  
        /// </summary>   
        public ParaDlgPreview(Engine engine)
            : base(engine)
        {
            this.set = null;
            this.basePen = new Pen(new SolidColorBrush(Color.FromRgb(0, 0, 0)), 1.0f);
            this.rectBounds = new Rect(0.0f, 0.0f, 0.0f, 0.0f);
        }

        /// <summary>
        /// 소멸자.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.disposed) return;

            if (disposing)
            {
                // A control that never received a set reaches this point with a null field.
                if (this.set != null)
                    this.set.Dispose();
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
            // The native bitmap is requested at the control's current size each render, so the
            // image always matches the bounds without scaling.
            this.rectBounds.Width = this.Bounds.Width;
            this.rectBounds.Height = this.Bounds.Height;

            HncParameterSet nativeSet = this.Set;

            // C++로 구현되어있는 그림 그리기 함수를 HwordApp.Marker를 통해 호출 후 이미지 핸들을 반환받음
            IntPtr bitmap = HwordApp.Marker.DrawPreviewParagraph(nativeSet, (int)this.rectBounds.Width, (int)this.rectBounds.Height);

            // 이미지 핸들을 BitmapSource로 변환
            BitmapSource bitmapSource = Imaging.CreateBitmapSourceFromHBitmap(bitmap, System.IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
            // The HBITMAP returned by the native call is owned here and must be deleted once
            // copied into the BitmapSource, or a GDI handle leaks on every render.
            Hnc.Controls.Native.NativeMethods.DeleteObject(bitmap);

            dc.DrawImage(bitmapSource, this.rectBounds);
        }
    }
}
