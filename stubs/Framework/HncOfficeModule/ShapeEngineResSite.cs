// Stand-in for HncOfficeModule.ShapeEngineResSite of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HncOfficeModule
{
    public class ShapeEngineResSite
    {
        public ShapeEngineResSite() { }
        public ShapeEngineResSite(global::Hnc.Controls.Engine controlEngine) { }
    }
}
