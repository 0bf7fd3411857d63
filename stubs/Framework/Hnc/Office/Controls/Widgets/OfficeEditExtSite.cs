// Stand-in for Hnc.Office.Controls.Widgets.OfficeEditExtSite of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Controls.Widgets
{
    public class OfficeEditExtSite
    {
        public OfficeEditExtSite() { }
        public OfficeEditExtSite(global::Hnc.Controls.Engine controlEngine) { }
    }
}
