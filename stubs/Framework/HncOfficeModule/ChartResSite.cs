// Stand-in for HncOfficeModule.ChartResSite of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HncOfficeModule
{
    public class ChartResSite
    {
        public ChartResSite() { }
        public ChartResSite(global::Hnc.Controls.Engine controlEngine) { }
    }
}
