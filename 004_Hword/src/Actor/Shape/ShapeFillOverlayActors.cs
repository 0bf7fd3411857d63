using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hword.Actor.Shape
{
    /**
     * @brief 填充图案预设列表控件Actor
     */
    class ShpaeFillOverlayListActor : HwordActor
    {
    }

    /**
     * @brief 填充图案“无”命令
     */
    class ShapeFillOverlayNoneActor : HwordActor
    {
    }
}
