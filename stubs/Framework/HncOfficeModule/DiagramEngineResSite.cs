// Stand-in for HncOfficeModule.DiagramEngineResSite of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HncOfficeModule
{
    public class DiagramEngineResSite
    {
        public DiagramEngineResSite() { }
        public DiagramEngineResSite(global::Hnc.Controls.Engine controlEngine) { }
    }
}
