/*
 * Applies a color from the sending widget to the document. It creates a fresh action from ActionId
 * on the active frame, converts the widget's ColorInfo into a parameter set, and executes it. On a
 * successful run that is not a preview, it passes a copy of the set to OnSaveColorSet and adds the
 * color to the recent colors. Subclasses change where the color comes from, how it becomes a set,
 * and where it is saved through the three virtual hooks.
 */
using HncParameterSetModule;
using Hncs = Hnc.Controls;
using HwordAppModules = HwordAppModule;

namespace Hword.Actor
{
    abstract class HwordColorButtonActor : HwordFrameActor
    {
        public HwordColorButtonActor()
        {
            // PROPERTY_NONE and a null command name are the defaults for an actor built without a
            // target property.
            property = HwordDefine.Default.FrameProperty.PROPERTY_NONE;
            emptyCommandName = null;
        }

        public HwordColorButtonActor(HwordDefine.Default.FrameProperty property, string emptyCommandName)
        {
            this.property = property;
            this.emptyCommandName = emptyCommandName;
        }

        /// <summary>
        /// Style 바꾸기
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            HwordFrame focusFrame = HwordFrameManager.Instance.ActiveFrame;
            if (focusFrame == null)
            {
                return false;
            }

            // The action is created for each run and disposed before returning, separately from
            // the Action field that HwordActor keeps.
            HncParameterSetModule.HncAction act = focusFrame.CreateAction(ActionId);

            if (act == null)
            {
                return false;
            }

            // The color may be null and is still handed to OnToParameterSet; only a null set
            // aborts the run.
            Hncs.Widgets.ColorInfo color = OnGetColorInfo(args.Sender);
            HncParameterSetModule.HncParameterSet set = OnToParameterSet(color);

            // The action is disposed on this early exit too, so no path leaves it undisposed.
            if (set == null)
            {
                act.Dispose();
                act = null;
                return false;
            }


            bool res = act.Execute(set);
            // Preview runs, where PreviewDatas is set, apply the color but do not store it as a
            // default or add it to the recent colors.
            if (res && args.PreviewDatas == null)
            {
                // A separate set with the actor's SetId is passed to OnSaveColorSet, because set
                // itself is disposed below.
                HncParameterSet comset = new HncParameterSet(SetId);
                set.Clone(comset);
                OnSaveColorSet(comset);

                // A null color skips the recent list but does not undo the save above.
                if (color != null)
                {
                    HwordApp.RecentManager.AddColor(HwordApp.PathManager.AppName, color, 10, null);
                }
            }

            set.Dispose();
            set = null;

            act.Dispose();
            act = null;

            return res;
        }

        /// <summary>
        /// Default color source: the ColorInfo of a ColorButton sender. Any other sender, or a
        /// button with no color, gives null.
        /// </summary>
        protected virtual Hncs.Widgets.ColorInfo OnGetColorInfo(object sender)
        {
            Hncs.Widgets.ColorButton colorButton = sender as Hncs.Widgets.ColorButton;
            if (colorButton == null || colorButton.ColorInfo == null)
            {
                return null;
            }

            return colorButton.ColorInfo;
        }

        protected virtual HncParameterSetModule.HncParameterSet OnToParameterSet(Hncs.Widgets.ColorInfo colorInfo)
        {
            return Hnc.Office.Util.ParameterSetUtil.ToColorParameterSet(colorInfo);
        }

        /// <summary>
        /// Stores the set as the application property under the key given at construction, for
        /// example PROPERTY_OUTLINE_COLOR for the chart outline actor.
        /// </summary>
        protected virtual void OnSaveColorSet(HncParameterSet set)
        {
            HwordApp.Instance.AppProperty.SetProperty(property, set);
        }

        /// <summary>
        /// The frame property key that OnSaveColorSet writes under.
        /// </summary>
        protected HwordDefine.Default.FrameProperty property;
        protected string emptyCommandName;
    }
}
