/*
 * Supplies a one-entry converter for the actor's SetId that pairs position 0 with item 512 under
 * type code 32769, the same code the recipient-list actor gives its first two entries.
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
	internal class MatchFieldDlgActor : HwordDlgActor
	{
		protected override IParameterSetConverter OnCreateParameterSetConverter()
		{
			ParameterSetConverter parameterSetConverter = new ParameterSetConverter(0, this.SetId);
			parameterSetConverter.Add(0, 32769, 512, 32769, false, (ParameterSetConverter.ConvertDir)3);
			return parameterSetConverter;
		}
	}
}
