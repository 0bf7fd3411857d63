/*
 * Passes the run event to the inherited OnRunGroupItem with action ID 28772 and returns that
 * call's result.
 */
using Hnc.Controls.Widgets;
using Hnc.Controls;
using HwordAppModule;
using HncParameterSetModule;
using HwordDefine;

namespace Hword.Actor.Format
{
    internal class ParaNumberLevelChangeUIActor : HwordSelectEditableActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            bool bResult = this.OnRunGroupItem(args, 28772);
            return bResult;
        }
    }
}
