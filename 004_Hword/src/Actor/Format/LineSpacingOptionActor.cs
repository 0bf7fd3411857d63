/*
 * LineSpacingOptionActor declares no members; HwordActor supplies all its behavior.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using HwordAppModule;

namespace Hword.Actor.Format
{
    internal class LineSpacingOptionActor : HwordActor
    {
    }
}
