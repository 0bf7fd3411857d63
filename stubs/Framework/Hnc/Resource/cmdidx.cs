// Stand-in for Hnc.Resource.cmdidx of the outside UI framework, used by Hword: the framework's command index
// table, with only the indexes the callers name.
namespace Hnc.Resource
{
    public static class cmdidx
    {
        public const int ExecuteChartArrowFormat = 1;
        public const int ExecuteGraphArrowFormat = 2;
    }
}
