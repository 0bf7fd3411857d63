/*
 * Applies an automatic color through the frame action named by ActionId and remembers what it
 * applied. OnRun builds the auto-color set from the RGB kept under colorProperty, or uses the
 * default auto color when nothing usable is kept. It nests that set under colorItemId and executes
 * it. On success outside a preview, it stores a copy back under colorProperty.
 */
namespace Hword.Actor
{
    using Hnc.Controls.Widgets;
    using HwordAppModule;
    using HncParameterSetModule;
    using Hnc.Controls;
    using Hword.Util;

    /// <summary>
    /// Applies the automatic colour (the text colour unless a subclass names another), keeping
    /// the last RGB stored under its property.
    /// </summary>
    internal class HwordAutoColorButtonActor : HwordFrameActor
    {
        // The property that remembers the last colour and the engine item the colour is set to;
        // the text colour unless a subclass names another (the underline colour).
        private readonly HwordDefine.Default.FrameProperty colorProperty;
        private readonly int colorItemId;

        /// <summary>
        /// The parameterless form binds PROPERTY_TEXT_COLOR and the character-shape color item.
        /// </summary>
        public HwordAutoColorButtonActor()
            : this(HwordDefine.Default.FrameProperty.PROPERTY_TEXT_COLOR, HwordDefine.HwordSetId.HWORDSETID_CHAR_SHAPE.HWORDITID_CHAR_SHAPE_COLOR)
        {
        }

        public HwordAutoColorButtonActor(HwordDefine.Default.FrameProperty property, HwordDefine.HwordSetId.HWORDSETID_CHAR_SHAPE itemId)
        {
            colorProperty = property;
            colorItemId = (int)itemId;
        }

        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (null == frame)
            {
                return false;
            }

            HncAction modify_action = frame.CreateAction(this.ActionId);
            if (null == modify_action)
            {
                return false;
            }

            // 当前的颜色
            object val_obj = HwordApp.Instance.AppProperty.GetProperty(
                  colorProperty);
            HncParameterSet val_obj_set =
                val_obj as HncParameterSet;
            HncParameterSet ColorSet = null;
            // A missing property value, or one that is not an HncParameterSet, falls back to the
            // default auto color; otherwise item 1 of the remembered set supplies the RGB.
            if (null == val_obj_set)
            {
                ColorSet = HwordParameterSetUtil.ToAutoColorParameterSet();
            }
            else
            {
                int rgb = val_obj_set.GetUInt(1);
                ColorSet = HwordParameterSetUtil.ToAutoColorParameterSet(rgb);
            }

            HncParameterSet modify_value = new HncParameterSet(1);
            modify_value.SetItemSet(colorItemId, ColorSet);

            bool result = modify_action.Execute(modify_value);
            // Previews skip the store, so trying a color does not replace the remembered one. A
            // failed Execute stores nothing and still returns false.
            if (result && null == args.PreviewDatas)
            {
                // The copy goes into a new set with the same ID because modify_value itself is
                // disposed a few lines below.
                HncParameterSet engine_last_value = new HncParameterSet(
                    modify_value.GetSetID());
                modify_value.Clone(engine_last_value);
                HwordApp.Instance.AppProperty.SetProperty(
                    colorProperty,
                    engine_last_value);
            }
            modify_value.Dispose();
            modify_value = null;
            ColorSet.Dispose();
            ColorSet = null;
            modify_action.Dispose();
            modify_action = null;
            return result;
        }
    }
}
