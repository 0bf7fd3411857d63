/*
 * Builds a button from an "XButton" markup element and gives it a hover animation. While the
 * pointer is over the button, a dispatcher timer steps its image through the frames of a data
 * source every 100 ms. On leave, or when the frames run out, it restores the image the button had
 * before. SetAnimationImage must be called to wire the mouse handlers, and without a source, enter
 * and leave do nothing. The timer, the saved image and the frame index are the state these
 * handlers share.
 */
using System.Xml;
using System.Windows;
using System;

using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hnc.Frame;
using Hnc.Frame.Loader;

namespace Hwp.XControl
{
    public class XButtonLoader : ButtonLoader
    {
        public XButtonLoader(FrameEngine frameEngine) : 
            base(frameEngine)
        {
        }

        public override View Load(XmlNode node, ContainerType containerType = 0, params object[] args)
        {
            // A null node or any other element name yields null, and no button is created.
            if (node == null || "XButton" != node.Name)
                return null;

            XButton button = new XButton(FrameEngine.ControlEngine);
            LoadAttr(button, containerType, node);
            return button;
        }
    }

    public sealed class XButton : Button
    {
        public bool OwnerDraw;
        
        private Image m_OrgImage;
        private DataSource m_AniSource;
        private int m_AniFrameIndex;
        private int m_AniFrameCount;
        private System.Windows.Threading.DispatcherTimer m_Timer;
        
        public XButton(Hnc.Controls.Engine engine) : base(engine) 
        {
        }

        /// <summary>
        /// Unhooks the handlers that SetAnimationImage added and stops a running timer before base
        /// disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            var impl = GetImpl();
            impl.MouseEnter -= OnMouseEnter;
            impl.MouseLeave -= OnMouseLeave;

            if (m_Timer != null)
            {
                m_Timer.Stop();
                m_Timer = null;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Each call adds the enter and leave handlers again, so calling it twice makes each event
        /// run twice.
        /// </summary>
        public void SetAnimationImage(DataSource source, int frameCount)
        {
            var impl = GetImpl();
            impl.MouseEnter += OnMouseEnter;
            impl.MouseLeave += OnMouseLeave;

            m_AniSource = source;
            m_AniFrameCount = frameCount;
        }

        public void OnMouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (m_AniSource == null)
                return;

            PlayAnimation();
        }

        public void OnMouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (m_AniSource == null)
                return;

            StopAnimation();
        }

        void OnTimer(object sender, EventArgs e)
        {
            Image image = null;
            // Frames are fetched in order until frameCount is reached or the source returns null,
            // and either case ends the animation. With a count of 3, ticks show frames 0, 1 and 2,
            // and the fourth tick stops and restores the image.
            if (m_AniFrameIndex < m_AniFrameCount)
                image = m_AniSource.GetImage(m_AniFrameIndex++);

            if (image == null)
            {
                StopAnimation();
                return;
            }
       
            Image = image;
        }

        private void PlayAnimation()
        {
            if (m_Timer == null)
                m_Timer = new System.Windows.Threading.DispatcherTimer(TimeSpan.FromMilliseconds(100), System.Windows.Threading.DispatcherPriority.ApplicationIdle, OnTimer, System.Windows.Application.Current.Dispatcher);
            // Stopping before starting restarts the interval, so entering again mid-animation
            // begins once more at frame 0.
            m_Timer.Stop();

            // The current image is saved here so that StopAnimation can put it back.
            m_OrgImage = Image;
            m_AniFrameIndex = 0;
            m_Timer.Start();
        }

        private void StopAnimation()
        {
            if (m_Timer != null)
            {
                m_Timer.Stop();
                // The timer is discarded rather than only stopped, so the next PlayAnimation
                // builds a fresh one.
                m_Timer = null;
            }

            Image = m_OrgImage;
        }
    }
}
