/*
 * Builds an owner-drawn canvas from an "XCanvas" element whose content comes from a dialog
 * implementation. On every resize the canvas asks that implementation, through
 * "CreateContentBitmap", for a bitmap sized in device pixels, and it forwards mouse button and
 * move events as named calls with integer coordinates. Two animation modes share one dispatcher
 * timer. In button-like mode (LikeButton), hovering plays frames from AnimationSource and leaving
 * restores Image. Otherwise, PlayAnimation drives a percentage, AnimationFrameRatio, across a
 * duration and asks ParentDialog to update the control on each tick, and UpdateSource sends that
 * percentage with the two parameters while it is not -1.
 */
using System.Xml;
using System.Windows;
using System;

using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;

using Hnc.Frame;
using Hnc.Frame.Loader;
using Hnc.Frame.UxXml;

using XControlDialogImpl = global::XControl.XControlDialogImpl;

namespace Hwp.XControl
{
    public class XCanvasLoader : ViewLoader
    {
        public XCanvasLoader(FrameEngine frameEngine) : 
            base(frameEngine)
        {
        }

        public override View Load(XmlNode node, ContainerType containerType = 0, params object[] args)
        {
            if (node == null || "XCanvas" != node.Name)
                return null;

            XCanvas canvas = new XCanvas(FrameEngine.ControlEngine);
            // The native implementation is cast to OwnerDrawWidgetImpl, and its SizeChanged event
            // is what triggers bitmap regeneration through OnSizeChanged.
            OwnerDrawWidgetImpl impl = canvas.GetNativeImpl() as OwnerDrawWidgetImpl;

            // Each attribute converts to a nullable value, and only non-null values are applied
            // below, so absent settings keep the canvas defaults.
            double? width = Loader.ConvertDouble(node.Attributes[AttributeName.DefaultWidth]);
            double? height = Loader.ConvertDouble(node.Attributes[AttributeName.DefaultHeight]);
            bool? hasBorder = Loader.ConvertNullableBool(node.Attributes[AttributeName.HasBorder]);            
            // The tooltip text comes from a lower-case "tooltip" attribute and is resolved through
            // GetCaption for the container type.
            string caption = GetCaption(node.Attributes["tooltip"], containerType);
            bool? isStretch = Loader.ConvertNullableBool(node.Attributes[AttributeName.IsStretch]);

            // This subscription is removed again in Dispose, on the same native implementation.
            impl.SizeChanged += canvas.OnSizeChanged;

            if (hasBorder != null)
                canvas.BorderVisibility = (bool)hasBorder;
            if (width != null)
                canvas.DefaultWidth = width;
            if (height != null)
                canvas.DefaultHeight = height;
            if (!string.IsNullOrEmpty(caption))
                canvas.ToolTip = caption;
            if (isStretch != null)
                canvas.IsStretch = (bool)isStretch;

            SetWidgetAttrs(canvas, node);

            return canvas;
        }
    }

    public sealed class XCanvas : OwnerDrawWidget
    {
        public XControlDialogImpl XControlImpl { get; set; }
        
        public bool LikeButton;
        private Image image;
        /// <summary>
        /// Setting a different image disposes the old one and increments RefCount on the new one.
        /// Assigning the same instance again does nothing, and assigning null only releases the
        /// current image.
        /// </summary>
        public Image Image
        {
            get { return image; }

            set
            {
                if (image != value)
                {
                    if (image != null)
                        image.Dispose();
                    image = value;
                    if (image != null)
                        image.RefCount++;
                }
            }
        }

        // Animation
        public Hnc.Controls.DataSource AnimationSource = null;
        /// <summary>
        /// In button-like mode, AnimationCurrentFrame counts from 0 up to AnimationTotalFrame, and
        /// it stays -1 until the first hover.
        /// </summary>
        public int AnimationTotalFrame = 0;
        private int AnimationCurrentFrame = -1;

        /// <summary>
        /// -1 means no timed animation is running. Otherwise the value is the whole percentage of
        /// AnimationDuration that has elapsed, from 0 up to 99.
        /// </summary>
        public int AnimationFrameRatio = -1;
        /// <summary>
        /// Timer interval in milliseconds, used by the hover animation in button-like mode.
        /// </summary>
        public int AnimationFrameElapse = 0;
        public Dialog ParentDialog = null;
        private System.Windows.Threading.DispatcherTimer m_Timer;
        public int AnimationDuration;

        public int AnimationParam1;
        public int AnimationParam2;
        /// <summary>
        /// Environment.TickCount taken when a timed animation starts; elapsed milliseconds are
        /// measured from it.
        /// </summary>
        private int AnimationStartTick;

        public XCanvas(Hnc.Controls.Engine engine) : base(engine)
        {
        }

        /// <summary>
        /// Detaches the resize handler, releases the reference held through Image, stops the timer
        /// and disposes the frame source before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            OwnerDrawWidgetImpl impl = this.GetNativeImpl() as OwnerDrawWidgetImpl;
            impl.SizeChanged -= OnSizeChanged;
            Image = null;

            if (m_Timer != null)
            {
                m_Timer.Stop();
                m_Timer = null;
            }

            if (AnimationSource != null)
            {
                AnimationSource.Dispose();
                AnimationSource = null;
            }
            
            base.Dispose(disposing);
        }

        /// <summary>
        /// Coordinates are truncated to integers before sending, and no output is read back.
        /// XControlImpl must already be set.
        /// </summary>
        public void OnMouseEvent(string message, Point point)
        {
            HncParameterSetModule.HncParameterSet iParams = new HncParameterSetModule.HncParameterSet(1);
            iParams.SetInt(1, 5, (int)point.X);
            iParams.SetInt(2, 5, (int)point.Y);
            XControlImpl.Invoke(Id, message, iParams, null);
            iParams.Dispose();
        }

        public void OnMouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (!LikeButton)
                return;

            // Zero duration and parameters are enough here, because the button-like branch of
            // PlayAnimation returns before it uses them.
            PlayAnimation(0, 0, 0, AnimationFrameElapse);
        }

        public void OnMouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (!LikeButton)
                return;

            StopAnimation();
        }

        public void OnMouseLButtonDown(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Positions are measured relative to the native widget, so the receiver gets
            // canvas-local coordinates.
            OnMouseEvent("EventMouseLButtonDown", e.GetPosition(GetNativeImpl()));
        }

        public void OnMouseLButtonUp(object sender, System.Windows.Input.MouseEventArgs e)
        {
            OnMouseEvent("EventMouseLButtonUp", e.GetPosition(GetNativeImpl()));
        }

        public void OnMouseRButtonDown(object sender, System.Windows.Input.MouseEventArgs e)
        {
            OnMouseEvent("EventMouseRButtonDown", e.GetPosition(GetNativeImpl()));
        }

        public void OnMouseRButtonUp(object sender, System.Windows.Input.MouseEventArgs e)
        {
            OnMouseEvent("EventMouseRButtonUp", e.GetPosition(GetNativeImpl()));
        }

        public void OnMouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            OnMouseEvent("EventMouseMove", e.GetPosition(GetNativeImpl()));
        }

        public void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            UpdateSource();
        }

        public void UpdateSource()
        {
            // Nothing is requested while either dimension is zero, for example before the first
            // layout.
            if (ActualWidth != 0 && ActualHeight != 0)
            {
                #region DPI Aware
                HncParameterSetModule.HncParameterSet iParams = new HncParameterSetModule.HncParameterSet(1);
                HncParameterSetModule.HncParameterSet oParams = new HncParameterSetModule.HncParameterSet(2);

                // The canvas size is converted to pixels. If the conversion scales by 1.5, a 200
                // by 100 canvas is requested as 300 by 150.
                var p = Hnc.Controls.CoordinateUtil.DipPointToPixelPoint(new Point(ActualWidth, ActualHeight));
                iParams.SetInt(1, 5, (int)p.X);
                iParams.SetInt(2, 5, (int)p.Y);
                // Keys 3 to 5 are set only while a timed animation is running.
                if (AnimationFrameRatio != -1)
                {
                    iParams.SetInt(3, 5, AnimationFrameRatio);
                    iParams.SetInt(4, 5, AnimationParam1);
                    iParams.SetInt(5, 5, AnimationParam2);
                }
                // Converting the point (1,1) gives the scale on each axis, which is sent times 100
                // as an integer; a scale of 1.25 is sent as 125.
                var q = Hnc.Controls.CoordinateUtil.DipPointToPixelPoint(new Point(1, 1));
                iParams.SetInt(6, 5, (int)(q.X * 100));
                iParams.SetInt(7, 5, (int)(q.Y * 100));
                #endregion

                // If the call fails or returns a zero handle, Source keeps its previous bitmap.
                if (XControlImpl != null && XControlImpl.Invoke(Id, "CreateContentBitmap", iParams, oParams))
                {
                    IntPtr hbitmap = (IntPtr)oParams.GetInt(1);
                    if (hbitmap != IntPtr.Zero)
                        Source = Utility.CreateBitmapSourceFromHBitmap(hbitmap);
                }

                iParams.Dispose();
                oParams.Dispose();
            }
        }

        /// <summary>
        /// The interval is fixed by whichever call creates the timer, since later calls reuse it.
        /// StopAnimation discards the timer, so the next call after it picks up a new elapse.
        /// </summary>
        public void PlayAnimation(int duration, int param1, int param2, int elapse)
        {
            if (m_Timer == null)
                m_Timer = new System.Windows.Threading.DispatcherTimer(TimeSpan.FromMilliseconds(elapse), System.Windows.Threading.DispatcherPriority.ApplicationIdle, OnTimer, System.Windows.Application.Current.Dispatcher);
            m_Timer.Stop();

            if (LikeButton)
            {
                AnimationCurrentFrame = 0;
                m_Timer.Start();
                return;
            }

            // Timed mode needs ParentDialog to update the control; without one, the call ends with
            // the timer stopped.
            if (ParentDialog == null)
                return;

            AnimationDuration = duration;
            AnimationParam1 = param1;
            AnimationParam2 = param2;

            // A zero duration skips the timer entirely: the ratio is cleared and the control is
            // updated once.
            if (duration == 0)
            {
                AnimationFrameRatio = -1;
                ParentDialog.UpdateControl(Id);
            }
            else
            {
                AnimationFrameRatio = 0;
                AnimationStartTick = Environment.TickCount;
                m_Timer.Start();
            }
        }

        private void StopAnimation()
        {
            if (m_Timer != null)
            {
                m_Timer.Stop();
                m_Timer = null;
            }

            // Button-like mode restores its resting picture from Image, while timed mode leaves
            // Source as the last bitmap drawn.
            if (LikeButton && Image != null)
                Source = Image.Source;
        }

        void OnTimer(object sender, EventArgs e)
        {
            if (LikeButton)
            {
                // Frames 0 to AnimationTotalFrame-1 are shown one per tick, and the tick after
                // that stops and restores.
                if (AnimationCurrentFrame >= AnimationTotalFrame)
                    StopAnimation();
                else
                    Source = AnimationSource.GetImage(AnimationCurrentFrame++).Source;
            }
            else
            {
                // For example, with a 500 ms duration and 200 ms elapsed, the ratio is 40. At 500
                // ms or more, the timer stops, the ratio returns to -1 and one last update
                // follows.
                int elapsed = Environment.TickCount - AnimationStartTick;
                if (elapsed >= AnimationDuration)
                {
                    m_Timer.Stop();
                    AnimationFrameRatio = -1;
                }
                else
                    AnimationFrameRatio = (int)(((float)elapsed / (float)AnimationDuration) * 100);
                ParentDialog.UpdateControl(Id);
            }
        }
    }
}
