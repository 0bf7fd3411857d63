/*
 * Supplies a five-entry converter for the actor's SetId that pairs positions 0 to 4 with items 513
 * to 517 and leaves 512 unmapped. Position 1 uses type code 1 and the rest use type code 4.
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
	internal class MergeSendEmailDlgActor : HwordDlgActor
	{
		protected override IParameterSetConverter OnCreateParameterSetConverter()
		{
			ParameterSetConverter parameterSetConverter = new ParameterSetConverter(0, this.SetId);
			parameterSetConverter.Add(0, 4, 513, 4, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(1, 1, 514, 1, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(2, 4, 515, 4, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(3, 4, 516, 4, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(4, 4, 517, 4, false, (ParameterSetConverter.ConvertDir)3);
			return parameterSetConverter;
		}
	}
}
