// Stand-in for Hnc.Controls.Native.ExtensionMethods of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Native
{
    public class ExtensionMethods
    {
        public static void Dispose(global::System.Windows.RoutedEventHandler executeModify) { }
    }
}
