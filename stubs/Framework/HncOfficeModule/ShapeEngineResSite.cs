// Stand-in for HncOfficeModule.ShapeEngineResSite of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncOfficeModule
{
    public class ShapeEngineResSite
    {
        public ShapeEngineResSite() { }
        public ShapeEngineResSite(global::Hnc.Controls.Engine controlEngine) { }
    }
}
