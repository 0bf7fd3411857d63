/*
 * Applies a colour taken from the sender to the table outline. It converts the colour to a
 * parameter set, clones that with a set created under this actor's SetId, and hands it to the
 * engine as colour property 13. It then records the colour in the recent-colour list.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.Util;
using HncParameterSetModule;

namespace Hword.Actor.Table
{
    class TableBorderColorListActor : HwordColorPickerActor
    {
        public TableBorderColorListActor()
            : base(HwordDefine.Default.FrameProperty.PROPERTY_TABLE_OUTLINE_COLOR)
        {
        }

        protected override bool OnRun(RunEventArgs args)
        {
            ColorInfo colorInfo = OnGetColorInfo(args.Sender);
            // A missing colour or a failed conversion returns false before anything is saved or
            // added to recent colours.
            if (colorInfo == null)
                return false;

            HncParameterSet set = ParameterSetUtil.ToColorParameterSet(colorInfo);
            if (set == null) return false;

            HncParameterSet newSet = new HncParameterSet(SetId);
            set.Clone(newSet);
            OnSaveColorSet(newSet);

            HwordApp.RecentManager.AddColor(HwordApp.PathManager.AppName, colorInfo, 10);

            // Both sets are disposed only after the save and the recent-colour update have used
            // them.
            set.Dispose();
            newSet.Dispose();

            return true;
        }

        protected override void OnSaveColorSet(HncParameterSet set)
        {
            HwordApp.Instance.EngineSiteProxy.SetColorProperty(13u, set);
        }
    }
}
