/*
 * Refreshes the bevel "none" control through ShapeEffectNoneUpdater with action 55608, skipping
 * the refresh entirely for math-shape selections.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;


namespace Hword.Updater.Shape
{
    internal class ShapeBevelTopNoneUpdater : ShapeEffectNoneUpdater
    {
        #region Overrides of ShapeEffectNoneUpdater

        protected override void OnUpdate(Widget widget, int flag)
        {
            //type
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy marker = frame.Marker;
            SelectionType type = marker.GetSelectionType();

            // For a math shape the method returns before ActionID is set or the base update runs,
            // so the widget keeps its previous state.
            switch (type)
            {
                case SelectionType.HWPFRAME_SELECTTYPE_MATH_SHAPE:
                    return;
            }

            // ActionID is assigned before the base update so that call runs with this value.
            ActionID = 55608;

            base.OnUpdate(widget, flag);
        }
        #endregion
    }
}
