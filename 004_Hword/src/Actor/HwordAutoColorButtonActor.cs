namespace Hword.Actor
{
    using Hnc.Controls.Widgets;
    using HwordAppModule;
    using HncParameterSetModule;
    using Hnc.Controls;
    using Hword.Util;

    /// <summary>
    /// Applies the automatic text colour, keeping the last RGB stored under the text colour
    /// property.
    /// </summary>
    internal class HwordAutoColorButtonActor : HwordFrameActor
    {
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
                  HwordDefine.Default.FrameProperty.PROPERTY_TEXT_COLOR);
            HncParameterSet val_obj_set =
                val_obj as HncParameterSet;
            HncParameterSet ColorSet = null;
            // With no stored colour set, the automatic colour is built without an RGB value.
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
            modify_value.SetItemSet(523, ColorSet);

            bool result = modify_action.Execute(modify_value);
            // The colour is stored only after success and not during a preview, so preview runs do
            // not overwrite the remembered colour.
            if (result && null == args.PreviewDatas)
            {
                // A copy is stored because modify_value is disposed below.
                HncParameterSet engine_last_value = new HncParameterSet(
                    modify_value.GetSetID());
                modify_value.Clone(engine_last_value);
                HwordApp.Instance.AppProperty.SetProperty(
                    HwordDefine.Default.FrameProperty.PROPERTY_TEXT_COLOR,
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
