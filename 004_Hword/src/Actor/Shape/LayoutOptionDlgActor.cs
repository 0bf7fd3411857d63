/*
 * Reuses ObjectPropertyWorkspaceBaseActor unchanged, except that construction sets TabIndex to 4.
 */
using Hnc.Controls.Widgets;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hword.Util;
using HwordAppModule;
using HncParameterSetModule;

namespace Hword.Actor.Shape
{
    class LayoutOptionDlgActor : ObjectPropertyWorkspaceBaseActor
    {
        public LayoutOptionDlgActor()
        {
            TabIndex = 4;
        }
    }
}
