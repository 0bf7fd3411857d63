/*
 * Reuses the paragraph dialog actor and its converter exactly, adding nothing of its own.
 */
using Hnc.Office.Dlg;


namespace Hword.Actor.Format
{
	internal class LineSpacingOptionDlgActor : ParaDlgActor
	{
	}
}
