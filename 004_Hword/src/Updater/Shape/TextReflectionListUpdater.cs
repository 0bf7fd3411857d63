/*
 * Selects the reflection list entry through the base GetSelectedIndex helper, keyed by the shape
 * reflection type frame property; the list id is not used.
 */
using Hnc.Controls.Widgets;

namespace Hword.Updater.Shape
{
    internal class TextReflectionListUpdater : HwordSelectEditableUpdater
    {
        #region Overrides of HwordSelectEditableUpdater
        protected override int OnGetSelectedIndex(string id)
        {
            return GetSelectedIndex((int)HwordAppModule.FrameProperty.PROPERTY_SHAPE_REFLECTION_TYPE);
        }
        #endregion

    }
}
