/*
 * Toggles one reviewer's check state from a menu entry. The menu item's caption is used as the
 * author name. It is placed in an IDP_WORKSPACE_CHECK_AUTHOR parameter set, and an
 * IDA_WORKSPACE_CHECK_AUTHOR action is created against the active frame's marker, view proxy and
 * document. The action's result is returned.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using HncPropertyModule;
using HwordAppModule;
using System.Resources;
using System.Windows;

namespace Hword.Actor.Review
{
    /// <summary>
    /// 검토자 Actor
    /// </summary>
    class ReviewersActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // Only a MenuItemBase sender carries the caption used as the author name.
            var command = args.Sender as MenuItemBase;
            if (command == null)
            {
                return false;
            }

            bool execute = false;
            string author = command.Caption;

            var param = new HncParameterSet(HwordActionProp.IDP_WORKSPACE_CHECK_AUTHOR);
            param.SetString(HwordActionProp.IDP_LCHECK_AUTHOR_NAME, author);

            // The action is bound to the active frame's marker, view and document at the time of
            // the call.
            var action = HwordActionManager.GetInstance().CreateAction(HwordFrameManager.Instance.ActiveFrame.Marker,
                    HwordFrameManager.Instance.ActiveFrame.ActiveView.GetViewProxy(),
                    HwordFrameManager.Instance.ActiveFrame.Document,
                    HwordActionID.IDA_WORKSPACE_CHECK_AUTHOR);
            execute = action.Execute(param);

            // The action and the parameter set are both disposed once Execute has returned.
            action.Dispose(); 
            param.Dispose();
            param = null;

            return execute;
        }
    }
}
