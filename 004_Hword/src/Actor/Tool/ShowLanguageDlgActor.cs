/*
 * Dialog actor that adds nothing to HwordDlgActor's behaviour.
 */
using Hnc.Office.Dlg;
using Hword.Dlg;

namespace Hword.Actor.Tool
{
    class ShowLanguageDlgActor : HwordDlgActor
    {
    }
}
