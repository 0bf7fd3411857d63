/*
 * Extends the color button run for color picker widgets. After the base run succeeds, it records
 * the picker's current color in the recent colors list, keyed by the picker's id or else its
 * command name. ChartOutlineColorListActor binds this behavior to the outline color frame
 * property, so an applied color is also saved under that property by the base run.
 */
using Hncs = Hnc.Controls;
using HncParameterSetModule;

namespace Hword.Actor
{
    abstract class HwordColorPickerActor : HwordColorButtonActor
    {
        public HwordColorPickerActor()
        {
        }

        /// <summary>
        /// Passes an empty command name to the base, and keeps only the frame property key that
        /// OnSaveColorSet writes to.
        /// </summary>
        public HwordColorPickerActor(HwordDefine.Default.FrameProperty globalColorKey)
            : base(globalColorKey, "")
        {
        }

        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {

            // The base run creates the action, applies the color and saves the default; this
            // override adds work only after it succeeds.
            bool res = base.OnRun(args);

            if (res)
            {
                // Only a ColorPicker sender gets the id-keyed recent entry. Any other sender makes
                // this method return false even though the base run has already applied the color.
                Hncs.Widgets.ColorPicker picker = args.Sender as Hncs.Widgets.ColorPicker;

                if (picker == null)
                {
                    return false;
                }

                string id = picker.Id;
                if (string.IsNullOrEmpty(id))
                {
                    // Falls back to the command name when the picker has no id, so the recent
                    // entry always carries some key.
                    id = picker.CommandRef.Name;
                }

                HwordApp.RecentManager.AddColor(HwordApp.PathManager.AppName,
                    picker.CurrentColor, 10, id);

                return true;
            }

            return res;
        }

        /// <summary>
        /// Replaces the ColorButton lookup, so the base run reads the color from a picker's
        /// CurrentColor. Any other sender, or no current color, gives null.
        /// </summary>
        protected override Hncs.Widgets.ColorInfo OnGetColorInfo(object sender)
        {
            Hncs.Widgets.ColorPicker picker = sender as Hncs.Widgets.ColorPicker;
            if (picker == null || picker.CurrentColor == null)
            {
                return null;
            }

            return picker.CurrentColor;
        }
    }
}

namespace Hword.Actor.Chart
{
    class ChartOutlineColorListActor : HwordColorPickerActor
    {
        public ChartOutlineColorListActor()
            : base(HwordDefine.Default.FrameProperty.PROPERTY_OUTLINE_COLOR)
        {
        }
    }
}
