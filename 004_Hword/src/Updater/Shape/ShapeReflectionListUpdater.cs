/*
 * Picks the reflection list entry to highlight from the UI helper's reflection index, returning -1
 * (no selection) when there is no helper or the selection is a math shape.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;


namespace Hword.Updater.Shape
{
    internal class ShapeReflectionListUpdater : HwordSelectEditableUpdater
    {
        #region Overrides of HwordSelectEditableUpdater

        protected override int OnGetSelectedIndex(string id)
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return -1;
            }

            int index = -1;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy marker = frame.Marker;
            // The marker is read from the active frame without a null check here, unlike the
            // helper.
            SelectionType type = marker.GetSelectionType();

            // Math shapes always return -1; every other selection type takes the helper's
            // reflection index unchanged.
            switch (type)
            {
                case SelectionType.HWPFRAME_SELECTTYPE_MATH_SHAPE:
                    return -1;

                default:
                    index = uiHelper.GetShapeReflectionIndex();
                    break;
            }

            return index;
        }
        #endregion

    }
}
