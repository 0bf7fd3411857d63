/*
 * Runs the selected group item through the inherited OnRunGroupItem with action ID 54700 and
 * returns that call's result.
 */
using Hnc.Controls.Widgets;
using Hnc.Controls;
using HwordAppModule;
using HncParameterSetModule;
using HwordDefine;

namespace Hword.Actor.Format
{
    internal class BulletLevelChangeUIActor : HwordSelectEditableActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            bool bResult = this.OnRunGroupItem(args, 54700);
            return bResult;
        }
    }
}
