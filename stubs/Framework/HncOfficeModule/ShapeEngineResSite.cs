// Stand-in for HncOfficeModule.ShapeEngineResSite of the outside UI framework, used by Hword: an empty type the callers name.
namespace HncOfficeModule
{
    public class ShapeEngineResSite
    {
        public ShapeEngineResSite() { }
        public ShapeEngineResSite(global::Hnc.Controls.Engine controlEngine) { }
    }
}
