using HwordAppModule;

namespace Hword.Actor.Shape
{
    /**
     * @brief 柔化边缘-无-命令
     */
    class ShapeSoftEdgeNoneActor : HwordActor
    {
        /// <summary>
        /// Picks the soft-edge "none" action id from the active frame's selection type and stores
        /// it in ActionId before returning it. With no active frame it returns -1 and does not
        /// touch ActionId.
        /// </summary>
        protected override int OnGetActionId(HwordCommand command)
        {
            var frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return -1;
            }
            var marker = frame.Marker;
            switch (marker.GetSelectionType())
            {
                case SelectionType.ShapeTextSelection:
                    ActionId = 55115;
                    break;
                default:
                    ActionId = 45467;
                    break;
            }
            return ActionId;
        }
    }
}
