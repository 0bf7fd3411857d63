/*
 * Supplies a parameter-set converter for the actor's SetId in which five entries pair positions 0
 * to 4 with items 512 to 516. Each entry gives the same type code on both sides, a false flag and
 * the same ConvertDir value.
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
	internal class AddressBlockDlgActor : HwordDlgActor
	{
		protected override IParameterSetConverter OnCreateParameterSetConverter()
		{
			ParameterSetConverter parameterSetConverter = new ParameterSetConverter(0, this.SetId);
			parameterSetConverter.Add(0, 9, 512, 9, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(1, 9, 513, 9, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(2, 9, 514, 9, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(3, 9, 515, 9, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(4, 8, 516, 8, false, (ParameterSetConverter.ConvertDir)3);
			return parameterSetConverter;
		}
	}
}
