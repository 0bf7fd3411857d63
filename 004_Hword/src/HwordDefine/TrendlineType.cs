/*
 * Trendline kinds, each explicitly numbered 0 to 5 in declaration order.
 */
namespace HwordDefine
{
    /// <summary>
    /// 추세선 종류
    /// </summary>
    public enum TrendlineType
    {
        Exp = 0,
        Linear = 1,
        Log = 2,
        Polynomial = 3,
        Power = 4,
        MovingAvg = 5
    };
}
