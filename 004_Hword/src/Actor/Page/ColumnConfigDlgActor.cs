/* ----------------------------------------------------------------------------
 | ColumnConfigDlgActor.cs
 | - 다단 설정 액터
 |-----------------------------------------------------------------------------*/
using System;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using HncParameterSetModule;
using Hword.Dlg;
using HwordDefine;

namespace Hword.Actor.Page
{
    /// <summary>
    /// Column settings dialog actor: it maps ten dialog items to engine items and shifts dialog
    /// item 0 (engine 512) by 522 in each direction.
    /// </summary>
    class ColumnConfigDlgActor : HwordDlgActor
    {
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            // Each Add lists a dialog item id, a number, an engine item id, the same number again
            // and false; dialog item 0 pairs with engine item 512.
            Hnc.Office.Dlg.ParameterSetConverter converter = new Hnc.Office.Dlg.ParameterSetConverter(0, this.SetId);
            converter.Add(0, 4, 512, 4, false);
            converter.Add(2, 4, 513, 4, false);
            converter.Add(12, 4, 514, 4, false);
            converter.Add(14, 32769, 515, 32769, false);
            converter.Add(1, 4, 516, 4, false);
            converter.Add(15, 32769, 517, 32769, false);
            converter.Add(16, 32769, 518, 32769, false);
            converter.Add(17, 4, 519, 4, false);
            converter.Add(10, 9, 520, 9, false);
            converter.Add(13, 8, 521, 8, false);
            return converter;
        }

        protected override void OnUpdateDlgSet(HncParameterSet dlgSet)
        {
            // Subtracting 522 here and adding 522 in OnUpdateEngineSet make the round trip return
            // the same value: engine 523 shows as 1 in the dialog and goes back as 523.
            int ADDEDCOLUMN_REG_TOUCHED = 0;

            if (dlgSet.ItemExist(ADDEDCOLUMN_REG_TOUCHED))
            {
                int number = dlgSet.GetInt(ADDEDCOLUMN_REG_TOUCHED);
                dlgSet.SetInt(ADDEDCOLUMN_REG_TOUCHED, 4, number - 522);
            }
        }

        protected override void OnUpdateEngineSet(HncParameterSet engineSet)
        {
            int number = 512;

            // A set without item 512 is left unchanged.
            if (engineSet.ItemExist(number))
            {
                int kind = engineSet.GetInt(number);
                engineSet.SetInt(number, 4, kind + 522);
            }
        }

        protected override bool OnInit(HwordCommand command)
        {
            bool result = base.OnInit(command);

            ColumnConfigDlg dialog = Dlg as ColumnConfigDlg;
            // The dialog can ask for an engine set by itself through this delegate, using the
            // actor's converter.
            dialog.ToEngineSet += new Func<HncParameterSet, HncParameterSet>(ToEngineSet);

            return result;
        }

        private HncParameterSet ToEngineSet(HncParameterSet dlgSet)
        {
            // Returns null while no converter exists, so whoever raises the dialog's event has to
            // handle null.
            if (this.ParameterSetConverter != null)
                return this.ParameterSetConverter.ToEngineSet(dlgSet);

            return null;
        }
    }




    /// <summary>
    /// Shared base for the paper setup dialog actors: a 33-item converter, plus ToEngineSet and
    /// ToDlgSet delegates wired into SetupPaperDlg; the subclasses differ only in the value they
    /// put into dialog item 33.
    /// </summary>
    class BaseSetupPaperDlg : HwordDlgActor
    {
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            // Engine ids are not in dialog order and are not contiguous; for example, dialog 16
            // maps to 543 and dialog 32 maps to 550.
            Hnc.Office.Dlg.ParameterSetConverter converter = new Hnc.Office.Dlg.ParameterSetConverter(0, this.SetId);
            converter.Add(0, 3, 514, 3, false);
            converter.Add(1, 3, 515, 3, false);
            converter.Add(2, 3, 516, 3, false);
            converter.Add(3, 3, 517, 3, false);
            converter.Add(6, 3, 520, 3, false);
            converter.Add(17, 3, 521, 3, false);
            converter.Add(18, 5, 522, 5, false);
            converter.Add(19, 5, 523, 5, false);
            converter.Add(20, 4, 524, 4, false);
            converter.Add(21, 5, 525, 5, false);
            converter.Add(22, 5, 526, 5, false);
            converter.Add(23, 5, 527, 5, false);
            converter.Add(24, 5, 528, 5, false);
            converter.Add(25, 4, 529, 4, false);
            converter.Add(32, 32769, 550, 32769, false);
            converter.Add(4, 4, 512, 4, false);
            converter.Add(5, 4, 513, 4, false);
            converter.Add(26, 4, 530, 4, false);
            converter.Add(27, 4, 531, 4, false);
            converter.Add(28, 7, 532, 7, false);
            converter.Add(29, 5, 533, 5, false);
            converter.Add(7, 5, 534, 5, false);
            converter.Add(8, 5, 535, 5, false);
            converter.Add(9, 5, 536, 5, false);
            converter.Add(10, 3, 518, 3, false);
            converter.Add(11, 3, 519, 3, false);
            converter.Add(12, 3, 537, 3, false);
            converter.Add(30, 6, 538, 6, false);
            converter.Add(13, 8, 539, 8, false);
            converter.Add(14, 6, 540, 6, false);
            converter.Add(15, 7, 541, 7, false);
            converter.Add(16, 7, 543, 7, false);
            converter.Add(31, 4, 548, 4, false);
            return converter;
        }

        protected override bool OnInit(HwordCommand command)
        {
            bool result = base.OnInit(command);

            SetupPaperDlg dialog = Dlg as SetupPaperDlg;
            dialog.ToEngineSet += new Func<HncParameterSet, HncParameterSet>(ToEngineSet);
            // Both directions are exposed, so the dialog can rebuild its own values from an engine
            // set as well as produce one.
            dialog.ToDlgSet += new Func<HncParameterSet, HncParameterSet>(ToDlgSet);

            return result;
        }

        private HncParameterSet ToEngineSet(HncParameterSet dlgSet)
        {
            if (this.ParameterSetConverter != null)
                return this.ParameterSetConverter.ToEngineSet(dlgSet);

            return null;
        }

        private HncParameterSet ToDlgSet(HncParameterSet engineSet)
        {
            if (this.ParameterSetConverter != null)
                return this.ParameterSetConverter.ToDlgSet(engineSet);

            return null;
        }
    }

    /// <summary>
    /// Opens the paper dialog with item 33 set to 0; OtherPaperSizeDlgActor sets 1 instead, and
    /// that is the only difference between the two actors.
    /// </summary>
    class SetupPaperDlgActor : BaseSetupPaperDlg
    {
        protected override void OnUpdateDlgSet(HncParameterSet dlgSet)
        {
            // Item 33 is not among the dialog ids in the base converter's mapping.
            dlgSet.SetInt(33, 5, 0);
        }
    }

    class OtherPaperSizeDlgActor : BaseSetupPaperDlg
    {
        protected override void OnUpdateDlgSet(HncParameterSet dlgSet)
        {
            dlgSet.SetInt(33, 5, 1);
        }
    }
}
