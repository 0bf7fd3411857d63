// Stand-in for HncOfficeModule.ChartResSite of the outside UI framework, used by Hword: an empty type the callers name.
namespace HncOfficeModule
{
    public class ChartResSite
    {
        public ChartResSite() { }
        public ChartResSite(global::Hnc.Controls.Engine controlEngine) { }
    }
}
