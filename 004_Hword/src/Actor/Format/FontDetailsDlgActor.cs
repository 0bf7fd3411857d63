/*
 * Runs the font dialog's setup unchanged, then overwrites dialog item 32 with 1 where the base
 * writes 0.
 */
using Hnc.Office.Dlg;


namespace Hword.Actor.Format
{
	internal class FontDetailsDlgActor : FontDlgActor
	{
		protected override void OnUpdateDlgSet(HncParameterSetModule.HncParameterSet dlgSet)
		{
			base.OnUpdateDlgSet(dlgSet);

			dlgSet.SetInt(32, 4, 1);
		}
	}
}
