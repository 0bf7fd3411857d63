/*
 * Theme color indices from 0 to 16 between two sentinel members.
 */
namespace HwordDefine
{
    /// <summary>
    /// 테마색 인덱스
    /// </summary>
    public enum SchemeStyle
    {
        SchemeStyleBegin = 0,

        /// <summary>
        /// Dark1 shares value 0 with SchemeStyleBegin.
        /// </summary>
        Dark1 = SchemeStyleBegin,
        Light1,
        Dark2,
        Light2,
        Accent1,
        Accent2,
        Accent3,
        Accent4,
        Accent5,
        Accent6,
        Hyperlink,
        FollowedHyperlink,
        Background1,
        Text1,
        Background2,
        Text2,
        Placeholder,

        /// <summary>
        /// Value 17, one past Placeholder, so it works as an exclusive loop bound.
        /// </summary>
        SchemeStyleEnd,
    };
}
