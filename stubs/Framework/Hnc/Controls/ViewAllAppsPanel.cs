// Stand-in for Hnc.Controls.ViewAllAppsPanel of the outside UI framework, used by Hword: an empty type the callers name.
namespace Hnc.Controls
{
    public class ViewAllAppsPanel
    {
        public ViewAllAppsPanel() { }
        public ViewAllAppsPanel(global::Hnc.Controls.Engine controlEngine) { }
    }
}
