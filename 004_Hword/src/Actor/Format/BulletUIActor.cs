/*
 * Sends the chosen bullet entry through OnRunGroupItem with action ID 54594.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;
using HncParameterSetModule;

namespace Hword.Actor.Format
{
    internal class BulletUIActor : HwordSelectEditableActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            bool bResult = this.OnRunGroupItem(args, 54594);
            return bResult;
        }
        /// <summary>
        /// The exact id "IDC_Recent" maps to group 0, and every other id, null included, maps to
        /// group 1.
        /// </summary>
        protected override int OnGetGroupIndex(string id)
        {
            if (id == "IDC_Recent")
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }
    }

}
