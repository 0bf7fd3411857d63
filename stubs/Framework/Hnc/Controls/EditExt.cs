// Stand-in for Hnc.Controls.EditExt of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class EditExt
    {
        public static global::Hnc.Controls.EditExt Instance { get; set; } = new global::Hnc.Controls.EditExt();
        public void Start(global::Hnc.Controls.Engine controlEngine, global::Hnc.Office.Controls.Widgets.OfficeEditExtSite arg1) { }
    }
}
