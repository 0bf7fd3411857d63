// Stand-in for Hnc.Controls.Image of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace Hnc.Controls
{
    public class Image : IDisposable
    {

        // Held as object so that an image loads where WPF does not.
        private object m_Source;

        public Image(Engine engine, System.Windows.Media.ImageSource source)
        {
            m_Source = source;
        }

        public Image(Engine engine, string path)
        {
            Path = path;
        }

        public string Path { get; private set; }

        public int RefCount { get; set; }

        public System.Windows.Media.ImageSource Source
        {
            get { return m_Source as System.Windows.Media.ImageSource; }
        }

        // Handlers are kept as a Delegate so that the image loads where WPF does not.
        private Delegate m_RequestSourceHandlers;

        public event System.Windows.RoutedEventHandler RequestSource
        {
            add { m_RequestSourceHandlers = Delegate.Combine(m_RequestSourceHandlers, value); }
            remove { m_RequestSourceHandlers = Delegate.Remove(m_RequestSourceHandlers, value); }
        }

        public static Image CreateFromHBitmap(Engine engine, IntPtr hBitmap, double width, double height)
        {
            return null;
        }

        public static Image CreateFromHBitmap(Engine engine, IntPtr hBitmap)
        {
            return null;
        }

        public static Image CreateNullImage(Engine engine, double width, double height)
        {
            return new Image(engine, (string)null);
        }

        public void Dispose()
        {
        }
        public int Height { get; set; }
        public int Width { get; set; }
        public global::Hnc.Controls.OwnerDrawingInfo Tag { get; set; }
        public bool IsValid { get; set; }
        public global::System.Windows.Threading.DispatcherOperation DispatcherOperation { get; set; }
        public static void ResetDispatcherOperation(global::Hnc.Controls.Image image) { }
        public bool SavePng(object newFileName) { return default(bool); }
    }
}
