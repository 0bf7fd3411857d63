// Stand-in for Hnc.Controls.Native.ExtensionMethods of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Native
{
    public static class ExtensionMethods
    {
        public static void Dispose(this global::System.Windows.RoutedEventHandler handler) { }
        public static void Dispose(this global::System.EventHandler handler) { }
        public static int ConvertScrollCommandType(this global::System.Windows.Controls.Primitives.ScrollEventType type) { return default(int); }
    }
}
