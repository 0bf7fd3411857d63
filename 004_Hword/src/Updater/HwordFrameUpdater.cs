/*
 * Base updater whose enable test applies three gates in order: the command's pre-check, the
 * engine's enable state for the command's action id, and the subclass's OnIsEnabled.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;


namespace Hword.Updater
{
    class HwordFrameUpdater : HwordUpdater
    {
        /// <summary>
        /// An empty body, so subclasses that only decide enabling do no widget work on update.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
        }

        /// <summary>
        /// A null command skips the first two gates and leaves the result to OnIsEnabled alone.
        /// </summary>
        public override bool IsEnabled(HwordCommand command)
        {
            if (command != null)
            {
                if (!PreEnabled(command))
                {
                    return false;
                }
            }

            if (command != null)
            {
                // Action ids of zero or below skip the engine query.
                if (command.ActionId > 0)
                {
                    if (!HwordApp.Instance.EngineProxy.CheckActionEnable(command.ActionId))
                    {
                        return false;
                    }
                }
            }

            if (!OnIsEnabled())
            {
                return false;
            }

            return true;
        }
    }
}
