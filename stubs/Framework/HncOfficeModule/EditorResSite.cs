// Stand-in for HncOfficeModule.EditorResSite of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncOfficeModule
{
    public class EditorResSite
    {
        public EditorResSite() { }
        public EditorResSite(global::Hnc.Controls.Engine controlEngine) { }
    }
}
