using HwordAppModule;

namespace Hword.Actor.Shape
{
    /**
     * @brief 阴影-发光-无-命令
     */
    class ShapeGlowNoneActor : HwordActor
    {
        /// <summary>
        /// Resolves the glow "none" action id from the active frame's selection type and stores it
        /// in ActionId before returning it. With no active frame it returns -1 and leaves ActionId
        /// as it was.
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
                    ActionId = 55113;
                    break;
                default:
                    ActionId = 45466;
                    break;
            }
            return ActionId;
        }
    }
}
