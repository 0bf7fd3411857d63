/*
 * Supplies a one-entry converter for the actor's SetId that pairs position 0 with item 512, using
 * type code 1 on both sides and the shared ConvertDir value.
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
	internal class JapaneseClosingGreetingsDlgActor : HwordDlgActor
	{
		protected override IParameterSetConverter OnCreateParameterSetConverter()
		{
			ParameterSetConverter parameterSetConverter = new ParameterSetConverter(0, this.SetId);
			parameterSetConverter.Add(0, 1, 512, 1, false, (ParameterSetConverter.ConvertDir)3);
			return parameterSetConverter;
		}
	}
}
