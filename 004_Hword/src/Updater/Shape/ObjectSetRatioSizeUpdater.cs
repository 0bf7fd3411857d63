/*
 * Drives a ratio combo for the selected object. The combo is enabled only when the object settings
 * report a non-zero width and height. Its selection is set to a preset when the width and height
 * ratios agree. Each method fetches an object-settings parameter set and disposes it before
 * returning.
 */
using Hnc.Controls.Widgets;
using Hword;
using HwordAppModule;
using static HwordDefine.HwordCoreDef;

namespace Hword.Updater.Shape
{
    class ObjectSetRatioSizeUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
            var marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            var helper = HwordFrame.GetUIHelper();
            var ps = helper.GetParameterSet(ParameterType.TYPE_OBJECT_SETTING_OBJECT2, -1, -1);

            bool isEnabled = true;
            float width = 0;
            float height = 0;
            // A missing item leaves its value at 0, which disables the combo.
            if (ps.ItemExist(525))
            {
                width = ps.GetFloat(525);
            }
            if (ps.ItemExist(530))
            {
                height = ps.GetFloat(530);
            }
            if (width == 0 || height == 0)
                isEnabled = false;

            ps.Dispose();
            ps = null;

            return isEnabled;
        }

        protected override void OnUpdate(Widget widget, int flag)
        {
            Combo combo = widget as Combo;
            if (combo == null)
                return;

            var marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            var helper = HwordFrame.GetUIHelper();
            var ps = helper.GetParameterSet(ParameterType.TYPE_OBJECT_SETTING_OBJECT2, -1, -1);

            // Each GetValue result pairs a success flag in Key with the ratio in Value.
            var widthValue = Shape.ObjectWidthRatioUpdater.GetValue();
            var heightValue = Shape.ObjectHeightRatioUpdater.GetValue();

            int value = -1;

            // A preset is chosen only when both ratios were read and round to the same whole
            // percent. For example, 75.2 and 74.8 both round to 75, and the rounded width, 75,
            // gives index 1.
            if (widthValue.Key == true && heightValue.Key == true)     // get success
            {
                if ((int)System.Math.Round((double)widthValue.Value) == (int)System.Math.Round((double)heightValue.Value))
                {
                    value = (int)System.Math.Round((double)widthValue.Value);
                }
            }

            // This starting value of 3 is always replaced by the switch.
            int index = 3;
            // Maps the preset percentages 50, 75, 100, 150 and 200 to indices 0 to 4. Any other
            // value, including -1 from a failed read or unequal ratios, gives -1. For example,
            // 150.4 and 149.6 both round to 150, giving index 3. Math.Round rounds halves to even,
            // so 74.5 becomes 74 and matches no preset.
            switch (value)
            {
                case 50:
                    index = 0;
                    break;
                case 75:
                    index = 1;
                    break;
                case 100:
                    index = 2;
                    break;
                case 150:
                    index = 3;
                    break;
                case 200:
                    index = 4;
                    break;
                default:
                    index = -1;
                    break;
            }
            combo.SelectedIndex = index;
            ps.Dispose();
            ps = null;
        }
    }
}
