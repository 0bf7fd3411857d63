/*
 * Dialog actor whose behaviour comes wholly from HwordDlgActor.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;

using Hword.Dlg;

using HncParameterSetModule;

namespace Hword.Actor.Edit
{
    class MarginUserDefineDlgActor : HwordDlgActor
    {
    }
}
