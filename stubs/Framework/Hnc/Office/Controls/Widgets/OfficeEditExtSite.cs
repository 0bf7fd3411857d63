// Stand-in for Hnc.Office.Controls.Widgets.OfficeEditExtSite of the outside UI framework, used by Hword: an empty type the callers name.
namespace Hnc.Office.Controls.Widgets
{
    public class OfficeEditExtSite
    {
        public OfficeEditExtSite() { }
        public OfficeEditExtSite(global::Hnc.Controls.Engine controlEngine) { }
    }
}
