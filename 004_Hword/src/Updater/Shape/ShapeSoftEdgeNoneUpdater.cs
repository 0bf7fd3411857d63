/*
 * Chooses the soft-edge "none" action by selection type and then hands the refresh to
 * ShapeEffectNoneUpdater.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;


namespace Hword.Updater.Shape
{
    internal class ShapeSoftEdgeNoneUpdater : ShapeEffectNoneUpdater
    {
        #region Overrides of ShapeEffectNoneUpdater

        protected override void OnUpdate(Widget widget, int flag)
        {
            //type
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            // With no active frame the method returns before ActionID is set or the base update
            // runs.
            if (frame == null)
                return;
            HwordMarkerProxy marker = frame.Marker;
            SelectionType type = marker.GetSelectionType();

            // Math shapes get action 55115 and every other selection type 45467; the choice is
            // made before the base update so that call runs with it.
            switch (type)
            {
                case SelectionType.HWPFRAME_SELECTTYPE_MATH_SHAPE:
                    ActionID = 55115;
                    break;

                default:
                    ActionID = 45467;
                    break;
            }


            base.OnUpdate(widget, flag);
        }

        #endregion
    }
}
