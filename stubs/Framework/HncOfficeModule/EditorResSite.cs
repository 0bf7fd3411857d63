// Stand-in for HncOfficeModule.EditorResSite of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HncOfficeModule
{
    public class EditorResSite
    {
        public EditorResSite() { }
        public EditorResSite(global::Hnc.Controls.Engine controlEngine) { }
    }
}
