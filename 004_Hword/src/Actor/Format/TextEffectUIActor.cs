/*
 * Runs the chosen text-effect entry through OnRunGroupItem, using this actor's own ActionId rather
 * than a fixed ID.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;
using HncParameterSetModule;

namespace Hword.Actor.Format
{
    internal class TextEffectUIActor : HwordSelectEditableActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            return this.OnRunGroupItem(args, this.ActionId);
        }

    }
}
