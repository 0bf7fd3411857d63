/*
 * Builds a converter for the actor's SetId with positions 0 and 1 paired to items 513 and 514
 * under type code 4, the same table the new-document actor uses.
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
	internal class MergePrintDlgActor : HwordDlgActor
	{
		protected override IParameterSetConverter OnCreateParameterSetConverter()
		{
			ParameterSetConverter parameterSetConverter = new ParameterSetConverter(0, this.SetId);
			parameterSetConverter.Add(0, 4, 513, 4, false, (ParameterSetConverter.ConvertDir)3);
			parameterSetConverter.Add(1, 4, 514, 4, false, (ParameterSetConverter.ConvertDir)3);
			return parameterSetConverter;
		}
	}
}
