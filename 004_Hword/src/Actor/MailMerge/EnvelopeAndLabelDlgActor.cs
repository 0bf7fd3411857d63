/*
 * Supplies a 34-entry parameter-set converter for the actor's SetId, which EnvelopesDlgActor and
 * LabelTemplateDlgActor inherit; each of them only writes dialog item 0 in OnUpdateDlgSet.
 * Positions 0 to 33 pair with items 512 to 546, and item 518 is skipped, so no position maps to
 * it.
 */
using System.Windows.Forms;


using Hnc.Office.Dlg;
using HncParameterSetModule;
using Hnc.Controls;

using Hnc.Controls.Widgets;
using Hword.Dlg;
using System.Windows;

namespace Hword.Actor.MailMerge
{
	internal class EnvelopeAndLabelDlgActor : HwordDlgActor
	{
		protected override IParameterSetConverter OnCreateParameterSetConverter()
		{
			ParameterSetConverter parameterSetConverter = new ParameterSetConverter(0, this.SetId);
			// Every entry repeats its type code in the second and fourth arguments, and uses a
			// false flag and the same ConvertDir value.
			parameterSetConverter.Add(0, 6, 512, 6, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(1, 6, 513, 6, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(2, 1, 514, 1, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(3, 1, 515, 1, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(4, 4, 516, 4, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(5, 4, 517, 4, false, (ParameterSetConverter.ConvertDir)3);
			// The skip of 518 starts here. Up to position 5 the item is the position plus 512;
			// from position 6 on it is the position plus 513, so position 10 maps to 523 and
			// position 33 to 546.
			parameterSetConverter.Add(6, 4, 519, 4, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(7, 4, 520, 4, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(8, 10, 521, 10, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(9, 10, 522, 10, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(10, 10, 523, 10, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(11, 10, 524, 10, false, (ParameterSetConverter.ConvertDir)3);
			// Positions 12 and 17 carry type code 32768, which no other entry in this table uses.
			parameterSetConverter.Add(12, 32768, 525, 32768, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(13, 10, 526, 10, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(14, 10, 527, 10, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(15, 10, 528, 10, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(16, 10, 529, 10, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(17, 32768, 530, 32768, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(18, 1, 531, 1, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(19, 4, 532, 4, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(20, 4, 533, 4, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(21, 4, 534, 4, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(22, 4, 535, 4, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(23, 4, 536, 4, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(24, 4, 537, 4, false, (ParameterSetConverter.ConvertDir)3);
			// Position 25 uses type code 6, which elsewhere appears only at positions 0 and 1.
			parameterSetConverter.Add(25, 6, 538, 6, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(26, 10, 539, 10, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(27, 10, 540, 10, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(28, 10, 541, 10, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(29, 10, 542, 10, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(30, 4, 543, 4, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(31, 4, 544, 4, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(32, 1, 545, 1, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(33, 1, 546, 1, false, (ParameterSetConverter.ConvertDir)3);
			return parameterSetConverter;
		}
	}
}
