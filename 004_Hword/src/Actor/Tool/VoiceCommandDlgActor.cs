/*
 * Adds nothing, so SmartToolsBaseActor runs the whole flow for this command.
 */
using Hnc.Controls.Manager;
using Hnc.Office.Dlg;
using Hnc.Office.Util;

namespace Hword.Actor.Tool
{
    internal class VoiceCommandDlgActor : SmartToolsBaseActor
    {
    }
}
