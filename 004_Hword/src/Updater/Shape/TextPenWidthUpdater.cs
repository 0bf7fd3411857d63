/*
 * Shows the pen width of the selected shape in a SpinCombo. The width is read from the shape pen
 * width parameter set and passed through ConvertPointToEMU before it is shown. The combo is marked
 * don't-care when no width item exists.
 */
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hwd = HwordAppModule;
using Hword;
using Hword.Util;

namespace Hword.Updater.Shape
{
    class TextPenWidthUpdater : HwordUpdater
    {
        #region override
        /// <summary>
        /// Update
        /// </summary>
        /// <param name="widget"></param>
        /// <param name="flag">未使用</param>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
                return;

            SpinCombo comboBox = widget as SpinCombo;
            if (comboBox == null)
                return;

            Hwd.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
                return;

            HncParameterSet option = uiHelper.GetParameterSet(Hwd.ParameterType.Ti_ShapePenWidthParameterSet);

            if (option.ItemExist((int)ParameterKey.Ti_ShapePenWidth))
            {
                float width = option.GetFloat((int)ParameterKey.Ti_ShapePenWidth);
                // Cur receives the converted value, not the float as stored in the set.
                comboBox.Cur = HwordUnitConverter.ConvertPointToEMU(width);

                option.Dispose();
                option = null;
            }
            else
            {
                // A missing width shows as don't-care rather than keeping the previous value. The
                // set is disposed on both branches.
                comboBox.IsDontCare = true;
                option.Dispose();
                option = null;
            }
        }
        #endregion
    }//<class name="TextPenWidthUpdater">
}//<namespace name="Hword.Updater.Shape">
