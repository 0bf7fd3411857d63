/*
 * Runs a picked equation list entry through OnRunGroupItem, keyed by
 * SRHashCode.IDS_EQUATION_EQUATIONLABEL, and returns its result.
 */
using Hnc.Controls;

namespace Hword.Actor
{
    class InsertEquationListActor : HwordSelectEditableActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            bool ret = OnRunGroupItem(args, (int)SRHashCode.IDS_EQUATION_EQUATIONLABEL);
            return ret;
        }
    }
}
