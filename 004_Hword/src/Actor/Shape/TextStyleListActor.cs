
namespace Hword.Actor.Shape
{
    /// <summary>
    /// 应用艺术字样式
    /// </summary>
    class TextStyleListActor : HwordSelectEditableActor
    {
        #region override method
        #endregion
    }
}
