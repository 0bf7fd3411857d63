// Stand-in for Hnc.Controls.Widgets.GradationSlider of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class GradationSlider : global::Hnc.Controls.Widgets.Widget
    {
        public void RemoveGradientStop() { }
        public event System.EventHandler<global::System.Windows.RoutedEventArgs> SelectionChanged { add { m_SelectionChangedHandlers = System.Delegate.Combine(m_SelectionChangedHandlers, value); } remove { m_SelectionChangedHandlers = System.Delegate.Remove(m_SelectionChangedHandlers, value); } }
        private System.Delegate m_SelectionChangedHandlers;
        public void AddGradientStop() { }
        private int m_SelectedGradientStopIndex;
        private global::Hnc.Controls.Widgets.GradientStopData[] m_GradientStops;
        public void SetSelectedGradientStopIndex(int selectedIndex) { m_SelectedGradientStopIndex = selectedIndex; }
        public int GetSelectedGradientStopIndex() { return m_SelectedGradientStopIndex; }
        public global::Hnc.Controls.Widgets.GradientStopData[] GetGradientStops() { return m_GradientStops; }
        public int MaxGradientStops { get; set; }
        public void SetGradientStopsData(global::Hnc.Controls.Widgets.GradientStopData[] gradientStop) { m_GradientStops = gradientStop; }
    }
}
