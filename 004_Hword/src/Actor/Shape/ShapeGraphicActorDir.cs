using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using HwordAppModule;
using Hword.Util;
using System.Resources;
using HwordDefine;
using System.Drawing.Imaging;

namespace Hword.Actor.Shape
{
    #region 도형 아래 이동
    /// <summary>
    /// 도형 아래 이동입니다.
    /// </summary>
    class ShapeMoveDownActor : HwordActor
    {
    }
    #endregion

    #region 도형 왼쪽 이동
    /// <summary>
    /// 도형 왼쪽 이동입니다.
    /// </summary>
    class ShapeMoveLeftActor : HwordActor
    {
    }
    #endregion

    #region 도형 오른쪽 이동
    /// <summary>
    /// 도형 오른쪽 이동입니다.
    /// </summary>
    class ShapeMoveRightActor : HwordActor
    {
    }
    #endregion

    #region 도형 위 이동

    /// <summary>
    /// 도형 위 이동입니다.
    /// </summary>
    class ShapeMoveUpActor : HwordActor
    {
    }
    #endregion

    #region 도형 아래 크기조절
    /// <summary>
    /// 도형 아래 크기조절입니다.
    /// </summary>
    class ShapeResizeDownActor : HwordActor
    {
    }
    #endregion

    #region 도형 왼쪽 크기조절
    /// <summary>
    /// 도형 왼쪽 크기조절입니다.
    /// </summary>
    class ShapeResizeLeftActor : HwordActor
    {
    }
    #endregion

    #region 도형 오른쪽 크기조절

    /// <summary>
    /// 도형 오른쪽 크기조절입니다.
    /// </summary>
    class ShapeResizeRightActor : HwordActor
    {
    }
    #endregion

    #region 도형 위 크기조절
    /// <summary>
    /// 도형 위 크기조절입니다.
    /// </summary>
    class ShapeResizeUpActor : HwordActor
    {
    }
    #endregion

    #region 도형 왼쪽 회전
    /// <summary>
    /// 도형 왼쪽 회전입니다.
    /// </summary>
    class ShapeRotationLeftActor : HwordActor
    {
    }
    #endregion

    #region 도형 오른쪽 회전
    /// <summary>
    /// 도형 오른쪽 회전입니다.
    /// </summary>
    class ShapeRotationRightActor : HwordActor
    {
    }
    #endregion

    #region 도형 텍스트 수정
    /// <summary>
    /// 도형 텍스트 수정입니다.
    /// </summary>
    class ShapeEditTextActor : HwordActor
    {
    }
    #endregion

    #region 도형 그룹
    /// <summary>
    /// 도형 그룹입니다.
    /// </summary>
    class ShapeGroupingActor : HwordActor
    {
    }
    #endregion


}
