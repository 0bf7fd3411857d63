/*
 * LineSpacingMenuActor declares no members; HwordActor supplies everything it does.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using HwordAppModule;
using System.Windows.Forms;
using Hnc.Controls.Native;

namespace Hword.Actor.Format
{
    internal class LineSpacingMenuActor : HwordActor
    {
    }
}
