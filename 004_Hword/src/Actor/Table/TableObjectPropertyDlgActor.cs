/*
 * Runs a table property dialog whose values travel through a hand-written converter instead of a
 * generic ParameterSetConverter. ToDlgSet copies each engine item that exists into its dialog
 * slot, and ToEngineSet copies each dialog item that exists back. Items that are absent stay
 * absent in the new set. Most pairs are copied as they are; a few are shifted by one, forced to 0
 * or 6 by other choices, or have their line breaks normalised. The actor's overridden hooks only
 * call their base versions, so the order of popup and update calls is set by HwordDlgActor.
 */
using Hnc.Office.Dlg;
using HwordDefine;
using HncParameterSetModule;
using System;
using Hnc.Office.Util;
using Hnc.Controls.Widgets;

namespace Hword.Actor.Table
{
    class TableObjectPropertyDlgActor: HwordDlgActor
    {
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            // The converter gets 0 as the dialog set id, the actor's SetId as the engine set id,
            // and the actor itself.
            return new TableObjectPropertyDlgParameterSetConvert(
                0, SetId, this);
        }

        /// <summary>
        /// The ref is passed straight through, so the base may replace the engineSet the caller
        /// holds; nothing is changed here.
        /// </summary>
        protected override int OnPopup(ref HncParameterSet engineSet)
        {
            return base.OnPopup(ref engineSet);
        }

        /// <summary>
        /// This hook and the next two only call their base implementations, so overriding them
        /// changes no behaviour.
        /// </summary>
        protected override void OnUpdateDlgSet(HncParameterSet dlgSet)
        {
            base.OnUpdateDlgSet(dlgSet);
        }

        protected override void OnUpdateEngineSet(HncParameterSet engineSet)
        {
            base.OnUpdateEngineSet(engineSet);
        }

        protected override bool OnInit(HwordCommand command)
        {
            return base.OnInit(command);
        }

        class TableObjectPropertyDlgParameterSetConvert: IParameterSetConverter
        {
            /// <summary>
            /// Ids given to the new sets that ToDlgSet and ToEngineSet create.
            /// </summary>
            private int dlgSetId;
            private int engineSetId;
            /// <summary>
            /// Owning actor, kept as given to the constructor.
            /// </summary>
            private TableObjectPropertyDlgActor actor;

            public TableObjectPropertyDlgParameterSetConvert(int dlgSetId,
                int engineSetId, TableObjectPropertyDlgActor actor)
            {
                this.dlgSetId = dlgSetId;
                this.engineSetId = engineSetId;
                this.actor = actor;
            }

            /// <summary>
            /// Builds a fresh dialog set. Each block checks ItemExist first, so a missing engine
            /// item leaves its dialog slot unset. Integer items pass 5, except dialog 39 and 42,
            /// which pass 4; float items pass 10.
            /// </summary>
            public HncParameterSet ToDlgSet(HncParameterSet engineSet)
            {
                HncParameterSet dlgSet = new HncParameterSet(dlgSetId);

                if (engineSet.ItemExist(522))
                {
                    int nValue = engineSet.GetInt(522);
                    dlgSet.SetInt(0, 5, nValue);
                }

                if (engineSet.ItemExist(523))
                {
                    float fValue = engineSet.GetFloat(523);
                    dlgSet.SetFloat(1, 10, fValue);
                }

                if (engineSet.ItemExist(512))
                {
                    int nValue = engineSet.GetInt(512);
                    dlgSet.SetInt(2, 5, nValue);
                }

                if (engineSet.ItemExist(513))
                {
                    int nValue = engineSet.GetInt(513);
                    dlgSet.SetInt(3, 5, nValue);
                }

                if (engineSet.ItemExist(514))
                {
                    int nValue = engineSet.GetInt(514);
                    dlgSet.SetInt(4, 5, nValue);
                }

                // Engine items 553 to 565, except 561 and 562, which are crossed, fill dialog
                // items 38 to 50 in order. Only 555, 556 and 558 are altered on the way.
                if (engineSet.ItemExist(553))
                {
                    int nValue = engineSet.GetInt(553);
                    dlgSet.SetInt(38, 5, nValue);
                }

                if (engineSet.ItemExist(554))
                {
                    int nValue = engineSet.GetInt(554);
                    dlgSet.SetInt(39, 4, nValue);
                }

                // An unconditional shift down by one: engine 1 shows as 0 and engine 0 shows as
                // -1. ToEngineSet adds the one back.
                if (engineSet.ItemExist(555))
                {
                    int nValue = engineSet.GetInt(555);
                    dlgSet.SetInt(40, 5, nValue - 1);
                }

                if (engineSet.ItemExist(556))
                {
                    // Only positive values are lowered, so 3 becomes 2 while 0 and negatives pass
                    // unchanged. Traced through ToEngineSet, an engine 0 therefore comes back as
                    // 1.
                    int nValue = engineSet.GetInt(556);
                    if (nValue > 0)
                        nValue--;
                    dlgSet.SetInt(41, 5, nValue);
                }

                if (engineSet.ItemExist(557))
                {
                    int nValue = engineSet.GetInt(557);
                    dlgSet.SetInt(42, 4, nValue);
                }

                if (engineSet.ItemExist(558))
                {
                    int nValue = engineSet.GetInt(558);
                    // The same one-down shift as for 555, and ToEngineSet undoes it the same way.
                    dlgSet.SetInt(43, 5, nValue - 1);
                }

                if (engineSet.ItemExist(559))
                {
                    // Dialog item 44 is filled here, but ToEngineSet has no block for it, so 559
                    // is not written back from the dialog.
                    int nValue = engineSet.GetInt(559);
                    dlgSet.SetInt(44, 5, nValue);
                }

                if (engineSet.ItemExist(560))
                {
                    float fValue = engineSet.GetFloat(560);
                    dlgSet.SetFloat(45, 10, fValue);
                }

                // 562 goes to dialog 46 and 561 to dialog 47. ToEngineSet uses the same crossed
                // pairing, so the two methods must be changed together.
                if (engineSet.ItemExist(562))
                {
                    float fValue = engineSet.GetFloat(562);
                    dlgSet.SetFloat(46, 10, fValue);
                }

                if (engineSet.ItemExist(561))
                {
                    float fValue = engineSet.GetFloat(561);
                    dlgSet.SetFloat(47, 10, fValue);
                }

                if (engineSet.ItemExist(563))
                {
                    float fValue = engineSet.GetFloat(563);
                    dlgSet.SetFloat(48, 10, fValue);
                }

                if (engineSet.ItemExist(564))
                {
                    int nValue = engineSet.GetInt(564);
                    dlgSet.SetInt(49, 5, nValue);
                }

                if (engineSet.ItemExist(565))
                {
                    int nValue = engineSet.GetInt(565);
                    dlgSet.SetInt(50, 5, nValue);
                }

                // The margin-like floats pair 515 with 6, 516 with 8, 517 with 7 and 518 with 9.
                // ToEngineSet mirrors this exact pairing.
                if (engineSet.ItemExist(517))
                {
                    float fValue = engineSet.GetFloat(517);
                    dlgSet.SetFloat(7, 10, fValue);
                }

                if (engineSet.ItemExist(515))
                {
                    float fValue = engineSet.GetFloat(515);
                    dlgSet.SetFloat(6, 10, fValue);
                }

                if (engineSet.ItemExist(518))
                {
                    float fValue = engineSet.GetFloat(518);
                    dlgSet.SetFloat(9, 10, fValue);
                }

                if (engineSet.ItemExist(516))
                {
                    float fValue = engineSet.GetFloat(516);
                    dlgSet.SetFloat(8, 10, fValue);
                }

                // 519, 520 and 521 fill dialog 10, 11 and 12. Dialog 12 also acts in ToEngineSet
                // as the mode that decides whether 513 keeps its value.
                if (engineSet.ItemExist(519))
                {
                    int nValue = engineSet.GetInt(519);
                    dlgSet.SetInt(10, 5, nValue);
                }

                if (engineSet.ItemExist(520))
                {
                    int nValue = engineSet.GetInt(520);
                    dlgSet.SetInt(11, 5, nValue);
                }

                if (engineSet.ItemExist(521))
                {
                    int nValue = engineSet.GetInt(521);
                    dlgSet.SetInt(12, 5, nValue);
                }

                // Dialog 14 is the switch that ToEngineSet reads before it decides item 528.
                if (engineSet.ItemExist(526))
                {
                    int nValue = engineSet.GetInt(526);
                    dlgSet.SetInt(14, 5, nValue);
                }

                if (engineSet.ItemExist(527))
                {
                    float fValue = engineSet.GetFloat(527);
                    dlgSet.SetFloat(15, 10, fValue);
                }

                if (engineSet.ItemExist(528))
                {
                    // Any non-zero value is lowered, negatives included: 4 gives 3 and -1 gives
                    // -2, while 0 stays 0.
                    int nValue = engineSet.GetInt(528);
                    if (nValue != 0)
                        nValue--;
                    dlgSet.SetInt(16, 5, nValue);
                }

                if (engineSet.ItemExist(529))
                {
                    int nValue = engineSet.GetInt(529);
                    dlgSet.SetInt(17, 5, nValue);
                }

                // Engine 531 fills dialog 19, which ToEngineSet does not read back. Engine 530
                // goes to dialog 18 and is written back.
                if (engineSet.ItemExist(531))
                {
                    int nValue = engineSet.GetInt(531);
                    dlgSet.SetInt(19, 5, nValue);
                }

                if (engineSet.ItemExist(530))
                {
                    int nValue = engineSet.GetInt(530);
                    dlgSet.SetInt(18, 5, nValue);
                }

                // Dialog 22 later governs how ToEngineSet treats the float from 538 in dialog 23.
                if (engineSet.ItemExist(537))
                {
                    int nValue = engineSet.GetInt(537);
                    dlgSet.SetInt(22, 5, nValue);
                }

                if (engineSet.ItemExist(538))
                {
                    float fValue = engineSet.GetFloat(538);
                    dlgSet.SetFloat(23, 10, fValue);
                }

                if (engineSet.ItemExist(540))
                {
                    int nValue = engineSet.GetInt(540);
                    dlgSet.SetInt(26, 5, nValue);
                }

                if (engineSet.ItemExist(541))
                {
                    float fValue = engineSet.GetFloat(541);
                    dlgSet.SetFloat(27, 10, fValue);
                }

                // 543 to 546 fill dialog 28 to 31 one to one, and are copied back the same way.
                if (engineSet.ItemExist(543))
                {
                    int nValue = engineSet.GetInt(543);
                    dlgSet.SetInt(28, 5, nValue);
                }

                if (engineSet.ItemExist(544))
                {
                    int nValue = engineSet.GetInt(544);
                    dlgSet.SetInt(29, 5, nValue);
                }

                if (engineSet.ItemExist(545))
                {
                    int nValue = engineSet.GetInt(545);
                    dlgSet.SetInt(30, 5, nValue);
                }

                if (engineSet.ItemExist(546))
                {
                    int nValue = engineSet.GetInt(546);
                    dlgSet.SetInt(31, 5, nValue);
                }

                if (engineSet.ItemExist(547))
                {
                    float fValue = engineSet.GetFloat(547);
                    dlgSet.SetFloat(32, 10, fValue);
                }

                // 549 goes to dialog 33 and 548 to dialog 34, crossed the same way in ToEngineSet.
                if (engineSet.ItemExist(549))
                {
                    float fValue = engineSet.GetFloat(549);
                    dlgSet.SetFloat(33, 10, fValue);
                }

                if (engineSet.ItemExist(548))
                {
                    float fValue = engineSet.GetFloat(548);
                    dlgSet.SetFloat(34, 10, fValue);
                }

                if (engineSet.ItemExist(550))
                {
                    float fValue = engineSet.GetFloat(550);
                    dlgSet.SetFloat(35, 10, fValue);
                }

                // Strings 551 and 552 reach dialog 36 and 37 unchanged; line breaks are normalised
                // only on the way back.
                if (engineSet.ItemExist(551))
                {
                    string strValue = engineSet.GetString(551);
                    dlgSet.SetString(36, strValue);
                }

                if (engineSet.ItemExist(552))
                {
                    string strValue = engineSet.GetString(552);
                    dlgSet.SetString(37, strValue);
                }
                return dlgSet;
            }

            /// <summary>
            /// Works in the reverse direction, into a fresh set under engineSetId. The blocks run
            /// in order and some read values handled earlier, so reordering them can change the
            /// result.
            /// </summary>
            public HncParameterSet ToEngineSet(HncParameterSet dlgSet)
            {
                HncParameterSet engineSet = new HncParameterSet(engineSetId);

                if (dlgSet.ItemExist(0))
                {
                    int nValue = dlgSet.GetInt(0);
                    engineSet.SetInt(522, 5, nValue);
                }

                if (dlgSet.ItemExist(1))
                {
                    float fValue = dlgSet.GetFloat(1);
                    engineSet.SetFloat(523, 10, fValue);
                }

                if (dlgSet.ItemExist(2))
                {
                    int nValue = dlgSet.GetInt(2);
                    engineSet.SetInt(512, 5, nValue);
                }

                if (dlgSet.ItemExist(3))
                {
                    // Reads dialog 2 and 12 directly, without ItemExist. Mode 0 keeps the value
                    // only for type 0, mode 1 keeps it only for type 2, and any other mode always
                    // keeps it. For example, mode 1 with type 2 and value 7 sends 7, while mode 1
                    // with type 0 sends 0.
                    int nType = dlgSet.GetInt(2);
                    int nMode = dlgSet.GetInt(12);
                    int nValue = dlgSet.GetInt(3);
                    if (nMode == 0 && nType != 0)
                        nValue = 0;
                    else if (nMode == 1 && nType != 2)
                        nValue = 0;
                    engineSet.SetInt(513, 5, nValue);
                }

                if (dlgSet.ItemExist(4))
                {
                    int nValue = dlgSet.GetInt(4);
                    engineSet.SetInt(514, 5, nValue);
                }

                if (dlgSet.ItemExist(38))
                {
                    int nValue = dlgSet.GetInt(38);
                    // -1 is sent as 6; any other value passes through, so 2 stays 2.
                    if (nValue == -1)
                        nValue = 6;
                    engineSet.SetInt(553, 5, nValue);
                }

                if (dlgSet.ItemExist(39))
                {
                    int nValue = dlgSet.GetInt(39);
                    engineSet.SetInt(554, 4, nValue);
                }

                if (dlgSet.ItemExist(40))
                {
                    int nValue = dlgSet.GetInt(40);
                    // Undoes the shift from ToDlgSet, so dialog 0 is sent as 1.
                    engineSet.SetInt(555, 5, nValue + 1);
                }

                if (dlgSet.ItemExist(41))
                {
                    int nValue = dlgSet.GetInt(41);
                    // -1 becomes 6, and every other value goes up by one: 0 becomes 1 and 4
                    // becomes 5.
                    if (nValue != -1)
                        nValue++;
                    else
                        nValue = 6;
                    engineSet.SetInt(556, 5, nValue);
                }

                if (dlgSet.ItemExist(42))
                {
                    int nValue = dlgSet.GetInt(42);
                    engineSet.SetInt(557, 4, nValue);
                }

                if (dlgSet.ItemExist(43))
                {
                    int nValue = dlgSet.GetInt(43);
                    // Undoes the 558 shift from ToDlgSet.
                    engineSet.SetInt(558, 5, nValue + 1);
                }

                if (dlgSet.ItemExist(45))
                {
                    float fValue = dlgSet.GetFloat(45);
                    engineSet.SetFloat(560, 10, fValue);
                }

                if (dlgSet.ItemExist(46))
                {
                    float fValue = dlgSet.GetFloat(46);
                    engineSet.SetFloat(562, 10, fValue);
                }

                if (dlgSet.ItemExist(47))
                {
                    float fValue = dlgSet.GetFloat(47);
                    engineSet.SetFloat(561, 10, fValue);
                }

                if (dlgSet.ItemExist(48))
                {
                    float fValue = dlgSet.GetFloat(48);
                    engineSet.SetFloat(563, 10, fValue);
                }

                if (dlgSet.ItemExist(49))
                {
                    int nValue = dlgSet.GetInt(49);
                    engineSet.SetInt(564, 5, nValue);
                }

                if (dlgSet.ItemExist(50))
                {
                    int nValue = dlgSet.GetInt(50);
                    engineSet.SetInt(565, 5, nValue);
                }

                // Dialog 7, 6, 9 and 8 go back to 517, 515, 518 and 516, mirroring ToDlgSet.
                if (dlgSet.ItemExist(7))
                {
                    float fValue = dlgSet.GetFloat(7);
                    engineSet.SetFloat(517, 10, fValue);
                }

                if (dlgSet.ItemExist(6))
                {
                    float fValue = dlgSet.GetFloat(6);
                    engineSet.SetFloat(515, 10, fValue);
                }

                if (dlgSet.ItemExist(9))
                {
                    float fValue = dlgSet.GetFloat(9);
                    engineSet.SetFloat(518, 10, fValue);
                }

                if (dlgSet.ItemExist(8))
                {
                    float fValue = dlgSet.GetFloat(8);
                    engineSet.SetFloat(516, 10, fValue);
                }

                if (dlgSet.ItemExist(10))
                {
                    int nValue = dlgSet.GetInt(10);
                    engineSet.SetInt(519, 5, nValue);
                }

                if (dlgSet.ItemExist(11))
                {
                    int nValue = dlgSet.GetInt(11);
                    engineSet.SetInt(520, 5, nValue);
                }

                if (dlgSet.ItemExist(12))
                {
                    int nValue = dlgSet.GetInt(12);
                    engineSet.SetInt(521, 5, nValue);
                }

                // nSwitch stays 0 when dialog 14 is absent, which later forces 528 to 0. This
                // block must stay before the one for dialog 16.
                int nSwitch = 0;
                if (dlgSet.ItemExist(14))
                {
                    nSwitch = dlgSet.GetInt(14);
                    engineSet.SetInt(526, 5, nSwitch);
                }

                if (dlgSet.ItemExist(15))
                {
                    float fValue = dlgSet.GetFloat(15);
                    engineSet.SetFloat(527, 10, fValue);
                }

                if (dlgSet.ItemExist(16))
                {
                    int nValue = dlgSet.GetInt(16);
                    // A switch of 0 sends 0, whatever the dialog shows. Otherwise the ToDlgSet
                    // shift is undone, so 2 becomes 3.
                    if (nSwitch == 0)
                        nValue = 0;
                    else
                        nValue++;
                    engineSet.SetInt(528, 5, nValue);
                }

                if (dlgSet.ItemExist(17))
                {
                    int nValue = dlgSet.GetInt(17);
                    engineSet.SetInt(529, 5, nValue);
                }

                if (dlgSet.ItemExist(18))
                {
                    int nValue = dlgSet.GetInt(18);
                    engineSet.SetInt(530, 5, nValue);
                }

                if (dlgSet.ItemExist(22))
                {
                    int nValue = dlgSet.GetInt(22);
                    engineSet.SetInt(537, 5, nValue);
                }

                // Read back from the engine set being built, so it reflects dialog 22 only if the
                // block above wrote 537. That block must stay first.
                int nWidthType = engineSet.GetInt(537);
                if (dlgSet.ItemExist(23))
                {
                    // Width type 0 sends 0 as the width. Any other type sends dialog 23 unchanged,
                    // so type 1 with 12.5 sends 12.5.
                    if (nWidthType == 0)
                    {
                        engineSet.SetFloat(538, 10, 0f);
                    }
                    else
                    {
                        float fWidth = dlgSet.GetFloat(23);
                        engineSet.SetFloat(538, 10, fWidth);
                    }
                }

                if (dlgSet.ItemExist(26))
                {
                    int nValue = dlgSet.GetInt(26);
                    engineSet.SetInt(540, 5, nValue);
                }

                if (dlgSet.ItemExist(27))
                {
                    float fValue = dlgSet.GetFloat(27);
                    engineSet.SetFloat(541, 10, fValue);
                }

                if (dlgSet.ItemExist(28))
                {
                    int nValue = dlgSet.GetInt(28);
                    engineSet.SetInt(543, 5, nValue);
                }

                if (dlgSet.ItemExist(29))
                {
                    int nValue = dlgSet.GetInt(29);
                    engineSet.SetInt(544, 5, nValue);
                }

                if (dlgSet.ItemExist(30))
                {
                    int nValue = dlgSet.GetInt(30);
                    engineSet.SetInt(545, 5, nValue);
                }

                if (dlgSet.ItemExist(31))
                {
                    int nValue = dlgSet.GetInt(31);
                    engineSet.SetInt(546, 5, nValue);
                }

                if (dlgSet.ItemExist(32))
                {
                    float fValue = dlgSet.GetFloat(32);
                    engineSet.SetFloat(547, 10, fValue);
                }

                if (dlgSet.ItemExist(33))
                {
                    float fValue = dlgSet.GetFloat(33);
                    engineSet.SetFloat(549, 10, fValue);
                }

                if (dlgSet.ItemExist(34))
                {
                    float fValue = dlgSet.GetFloat(34);
                    engineSet.SetFloat(548, 10, fValue);
                }

                if (dlgSet.ItemExist(35))
                {
                    float fValue = dlgSet.GetFloat(35);
                    engineSet.SetFloat(550, 10, fValue);
                }

                if (dlgSet.ItemExist(36))
                {
                    string strValue = dlgSet.GetString(36);
                    engineSet.SetString(551, strValue);
                }

                if (dlgSet.ItemExist(37))
                {
                    string strValue = dlgSet.GetString(37);
                    // Windows line breaks become single newlines, so "a\r\nb" becomes "a\nb"; a
                    // lone "\r" is left as it is.
                    string strWinNewLine = "\r\n";
                    string strNewLine = "\n";
                    if (strValue.IndexOf(strWinNewLine, 0) != -1)
                        strValue = strValue.Replace(strWinNewLine, strNewLine);
                    engineSet.SetString(552, strValue);
                }
                return engineSet;
            }
        }
    }
}
