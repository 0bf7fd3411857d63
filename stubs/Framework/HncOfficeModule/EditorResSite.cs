// Stand-in for HncOfficeModule.EditorResSite of the outside UI framework, used by Hword: an empty type the callers name.
namespace HncOfficeModule
{
    public class EditorResSite
    {
        public EditorResSite() { }
        public EditorResSite(global::Hnc.Controls.Engine controlEngine) { }
    }
}
