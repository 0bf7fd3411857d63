 
 
/*
 * Inherits the envelope-and-label converter and writes 1 to dialog item 0.
 */
using HncParameterSetModule;

using Hnc.Office.Dlg;


namespace Hword.Actor.MailMerge
{
	internal class LabelTemplateDlgActor : EnvelopeAndLabelDlgActor
	{
		protected override void OnUpdateDlgSet(HncParameterSet dlgSet)
		{
			dlgSet.SetInt(0, 5, 1);
		}
	}
}
