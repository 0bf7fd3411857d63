/*
 * LineSpacingBackActor overrides Run only to call base.Run, so it behaves exactly like HwordActor.
 */
using Hnc.Office.Dlg;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using HwordAppModule;
using System.Windows.Forms;

namespace Hword.Actor.Format
{
    internal class LineSpacingBackActor : HwordActor
    {
        public override bool Run(RunEventArgs args)
        {
            return base.Run(args);
        }
    }
}
