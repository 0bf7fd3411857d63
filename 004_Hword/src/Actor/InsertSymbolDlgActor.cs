/*
 * Sets up parameter conversion for the symbol dialog. The dialog's TEXT item receives the engine's
 * text, and the RADIO item under id 2 receives the font name.
 */
namespace Hword.Actor
{
    using System.Windows;
    using Hnc.Controls;
    using Hnc.Controls.Manager;
    using Hnc.Controls.Widgets;
    using Hnc.Office.Dlg;
    using HncParameterSetModule;
    using Hnc.Controls.Native;
    using System.Text;

    internal class InsertSymbolDlgActor : HwordDlgActor
    {
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            ParameterSetConverter c = new ParameterSetConverter((int)HncSetId.SET_DIALOG_INPUT, this.SetId);
            // Both mappings are declared MemberToDlg only, so they fill the dialog from the engine
            // set.
            c.Add((int)HncSetId.SET_DIALOG_INPUT, (int)SimpleInputItem.TEXT,
                (int)HncTextSetId.SET_TEXT, (int)HncTextItem.TEXT, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.MemberToDlg);
            // Uses the literal 2 as the source set id for this mapping.
            c.Add(2, (int)SimpleInputItem.RADIO,
                (int)HncTextFontSetId.SET_FONT, (int)HncTextFontItem.NAME, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.MemberToDlg);
            return c;
        }

        protected override void OnUpdateEngineSet(HncParameterSet engineSet)
        {
            string value = engineSet.GetString((int)HncDialogInputItemId.SYMBOLBOOKMARK);
        }
    }
}
