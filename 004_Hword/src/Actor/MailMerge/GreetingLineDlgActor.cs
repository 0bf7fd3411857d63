/*
 * Supplies a four-entry converter for the actor's SetId. Positions are not in item order: 0 pairs
 * with 512, 1 with 515, 2 with 513 and 3 with 514, and only position 1 uses type code 6.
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
	internal class GreetingLineDlgActor : HwordDlgActor
	{
		protected override IParameterSetConverter OnCreateParameterSetConverter()
		{
			ParameterSetConverter parameterSetConverter = new ParameterSetConverter(0, this.SetId);
			parameterSetConverter.Add(0, 1, 512, 1, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(1, 6, 515, 6, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(2, 1, 513, 1, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(3, 1, 514, 1, false, (ParameterSetConverter.ConvertDir)3);
			return parameterSetConverter;
		}
	}
}
