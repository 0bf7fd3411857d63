/*
 * No members are declared, so HwordActor supplies all of this command's behavior.
 */
using Hnc.Controls.Manager;
using Hnc.Office.Dlg;
using HwordAppModule;
using Hnc.Office.Util;

namespace Hword.Actor.Tool
{
    internal class NetfficeAccountDlgActor : HwordActor
    {
    }
}
