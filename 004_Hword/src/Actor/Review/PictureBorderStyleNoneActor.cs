/*
 * Runs the actor's own action on the active frame with a parameter set built from its set id,
 * returning the action's result.
 */
using HwordAppModule;

namespace Hword.Actor.Review
{
    /// <summary>
    /// 그림 > 서식 > 테두리 색 > 윤곽선 없음
    /// </summary>
    class PictureBorderStyleNoneActor : HwordFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            if (args == null)
                return false;

            // The set carries only the set id; no items are filled in before the action runs, and
            // it is disposed afterwards.
            HncParameterSetModule.HncParameterSet parameterSet = new HncParameterSetModule.HncParameterSet(this.SetId);
            bool ret = HwordFrameManager.Instance.ActiveFrame.ExecuteSetAction(this.ActionId, parameterSet);
            parameterSet.Dispose();
            parameterSet = null;

            return ret;
        } //OnRun
    } //PictureBorderStyleNoneActor
}
