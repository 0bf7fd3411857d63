// Stand-in for Hnc.Controls.VerticalRuler of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class VerticalRuler
    {
        public static object Width { get; set; }
        public static global::System.Windows.Visibility Visibility { get { return m_VisibilityValue == null ? default(global::System.Windows.Visibility) : (global::System.Windows.Visibility)m_VisibilityValue; } set { m_VisibilityValue = value; } }
        private static object m_VisibilityValue;
        public static bool IsVisible { get; set; }
        public static global::System.Windows.Interop.HwndHost Content { get { return m_ContentValue == null ? default(global::System.Windows.Interop.HwndHost) : (global::System.Windows.Interop.HwndHost)m_ContentValue; } set { m_ContentValue = value; } }
        private static object m_ContentValue;
    }
}
