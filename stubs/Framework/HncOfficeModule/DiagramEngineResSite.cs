// Stand-in for HncOfficeModule.DiagramEngineResSite of the outside UI framework, used by Hword: an empty type the callers name.
namespace HncOfficeModule
{
    public class DiagramEngineResSite
    {
        public DiagramEngineResSite() { }
        public DiagramEngineResSite(global::Hnc.Controls.Engine controlEngine) { }
    }
}
