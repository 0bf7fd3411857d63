/*
 * Forwards the run event to the inherited OnRunGroupItem with action ID 28773 and returns whatever
 * that call reports; the class adds no other members.
 */
using Hnc.Controls.Widgets;
using Hnc.Controls;
using HwordAppModule;
using HncParameterSetModule;
using HwordDefine;
namespace Hword.Actor.Format
{
    internal class OutlineNumberLevelChangeUIActor : HwordSelectEditableActor
    {
        /// <summary>
        /// 运行代理操作
        /// </summary>
        /// <param name="args">响应参数</param>
        protected override bool OnRun(RunEventArgs args)
        {
            bool bResult = this.OnRunGroupItem(args, 28773);
            return bResult;
        }
    }
}
