/*
 * Declares no members, so everything it does is inherited from HwordActor unchanged.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using Hnc.Office.Util;
using HwordDefine;
using HncParameterSetModule;

namespace Hword.Actor.Tool
{
    class AddTextButtonActor : HwordActor
    {     
    }
}
