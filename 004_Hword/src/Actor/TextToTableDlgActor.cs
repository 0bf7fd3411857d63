/*
 * Translates text-to-table settings between the engine's parameter set and the dialog's set.
 * ToDlgSet fills the dialog from engine values, using defaults where items are missing, and
 * ToEngineSet writes the user's choices back. Column width travels as two engine items: the VALUE
 * item holds 0 or one of two negative sentinels, while a fixed width number sits in the TYPE item.
 * OnCreateParameterSetConverter ties the converter to SET_TEXTTOTABLE_DLG and to this actor's
 * SetId.
 */
namespace Hword.Actor
{
    using System;
    using System.Text;
    using Hnc.Controls;
    using Hnc.Office.Dlg;
    using HncParameterSetModule;

    internal class TextToTableDlgActor : HwordDlgActor
    {
        private class TextToTableDlgParameterSetConvert : IParameterSetConverter
        {
            /// <summary>
            /// Sentinel stored in the engine's width value item when the dialog's autofit-contents
            /// box is checked.
            /// </summary>
            public const int COLUMN_WIDTH_FIXED = -1;
            /// <summary>
            /// Sentinel stored when the dialog's width radio is anything but 0; it is read back as
            /// radio 1.
            /// </summary>
            public const int AUTO_FIT_ON_PAGE = -2;

            private int dlgSetId;
            private int engineSetId;

            public TextToTableDlgParameterSetConvert(int dlgSetId, int engineSetId)
            {
                this.dlgSetId = dlgSetId;
                this.engineSetId = engineSetId;
            }

            public HncParameterSet ToDlgSet(HncParameterSet engineSet)
            {
                HncParameterSet dlgSet = new HncParameterSet(this.dlgSetId);

                // 문자열 분리 기준 
                int valueOrder = (int)TextToTableOrder.TEXT_TAB;
                // Without the order item, the separator basis defaults to TEXT_TAB.
                if (engineSet.ItemExist((int)HncTextToTableItem.TEXT_TO_TABLE_ORDER))
                {
                    valueOrder = engineSet.GetInt((int)HncTextToTableItem.TEXT_TO_TABLE_ORDER);
                }
                dlgSet.SetInt((int)TextToTableDlgItem.TEXT_SEPERATOR, (int)HncDialogInputItemEdit.Value, valueOrder);

                // 서식에 맞는 표 만들기 
                int valueColumn = 2;
                // The column count defaults to 2 when the engine set lacks it, and is written to
                // the dialog's ROW_NUMBER item.
                if (engineSet.ItemExist((int)HncTextToTableItem.TEXT_TO_TABLE_COLUMN))
                {
                    valueColumn = engineSet.GetInt((int)HncTextToTableItem.TEXT_TO_TABLE_COLUMN);
                }
                dlgSet.SetInt((int)TextToTableDlgItem.ROW_NUMBER, (int)HncDialogInputItemEdit.Value, valueColumn);
                

                // With no width value item, these defaults give radio 0, an empty width and an
                // unchecked autofit box.
                int colWidthType = 0;
                int colWidthValue = 0;
                bool colWidthAuto = false;

                if (engineSet.ItemExist((int)HncTextToTableItem.TEXT_TO_TABLE_COLUMN_WIDTH_VALUE))
                {
                    colWidthValue = engineSet.GetInt((int)HncTextToTableItem.TEXT_TO_TABLE_COLUMN_WIDTH_VALUE);
                    // For example, VALUE -1 gives radio 0, width 0 and the box checked; VALUE -2
                    // gives radio 1 and width 0.
                    if (colWidthValue == COLUMN_WIDTH_FIXED)
                    {
                        colWidthAuto = true;
                        colWidthValue = 0;
                    }
                    else if (colWidthValue == AUTO_FIT_ON_PAGE)
                    {
                        colWidthType = 1;
                        colWidthValue = 0;
                    }
                    else
                    {
                        // For any other VALUE, the dialog's width box is filled from the TYPE
                        // item, so TYPE 30 shows 30 with radio 0.
                        colWidthValue = engineSet.GetInt((int)HncTextToTableItem.TEXT_TO_TABLE_COLUMN_WIDTH_TYPE);
                        colWidthType = 0;
                    }
                }
                //라디오버튼
                dlgSet.SetInt((int)TextToTableDlgItem.TYPE_COLUMN, (int)HncDialogInputItemRadio.Value, colWidthType);
                //입력칸의 값
                dlgSet.SetInt((int)TextToTableDlgItem.FIXED_VALUE, (int)HncDialogInputItemEdit.Value, colWidthValue);
                //자동 열값 조정
                dlgSet.SetInt((int)TextToTableDlgItem.AUTOFIT_CONTENTS, (int)HncDialogInputItemCheckbox.Value, colWidthAuto ? 1 : 0);

                // 문자열 분리 문자 
                int valueTextSeparetor = (int)TextToTableSeparetor.LINE_FEED;
                string value = engineSet.GetString((int)HncTextToTableItem.TEXT_TO_TABLE_SEPARETOR);
                // A null or empty separator keeps LINE_FEED; an unlisted string such as ";"
                // becomes OTHER.
                if (value != null && value.Length > 0)
                {
                    if (value.Equals("\n")) valueTextSeparetor = (int)TextToTableSeparetor.LINE_FEED;
                    else if (value.Equals("\t")) valueTextSeparetor = (int)TextToTableSeparetor.TAB;
                    else if (value.Equals(",")) valueTextSeparetor = (int)TextToTableSeparetor.COMMA;
                    else valueTextSeparetor = (int)TextToTableSeparetor.OTHER;
                }
                dlgSet.SetInt((int)TextToTableDlgItem.UNDERVALUE, (int)HncDialogInputItemRadio.Value, valueTextSeparetor);
                // Only OTHER carries the raw separator text into the padding field; the three
                // fixed kinds show "-" there.
                dlgSet.SetString((int)TextToTableDlgItem.TEXT_PADDING, ((int)TextToTableSeparetor.OTHER == valueTextSeparetor ? value : "-"));
                
                
                return dlgSet;
            }

            public HncParameterSet ToEngineSet(HncParameterSet dlgSet)
            {
                HncParameterSet engineSet = new HncParameterSet(this.engineSetId);

                // 문자열 분리 기준 
                int valueOrder = dlgSet.GetInt((int)TextToTableDlgItem.TEXT_SEPERATOR);
                // Order and column count are copied straight from the dialog items.
                engineSet.SetInt((int)HncTextToTableItem.TEXT_TO_TABLE_ORDER, (int)HncParameterSetType.Int, valueOrder);

                // 서식에 맞는 표 만들기 
                int valueColumn = dlgSet.GetInt((int)TextToTableDlgItem.ROW_NUMBER);
                engineSet.SetInt((int)HncTextToTableItem.TEXT_TO_TABLE_COLUMN, (int)HncParameterSetType.Int, valueColumn);

                int colWidthType = dlgSet.GetInt((int)TextToTableDlgItem.TYPE_COLUMN);
                // Radio 0 means the width comes from the checkbox or the edit box; any other radio
                // value selects AUTO_FIT_ON_PAGE.
                if (colWidthType == 0)
                {
                    int colWidthValue = 0;
                    int valueAuto = dlgSet.GetInt((int)TextToTableDlgItem.AUTOFIT_CONTENTS);
                    bool colWidthAuto = (valueAuto == 1);
                    if (colWidthAuto)
                    {
                        // A checked autofit box leaves TYPE at 0 and writes VALUE -1.
                        colWidthValue = COLUMN_WIDTH_FIXED;
                    }
                    else
                    {
                        // The typed width goes into the TYPE item and VALUE is set to 0, so
                        // ToDlgSet reads it back from TYPE. For example, width 30 gives TYPE 30
                        // and VALUE 0, and the dialog shows 30 again.
                        colWidthType = dlgSet.GetInt((int)TextToTableDlgItem.FIXED_VALUE);
                        colWidthValue = 0;
                    }
                    // Both width items are written with type code 4.
                    engineSet.SetInt((int)HncTextToTableItem.TEXT_TO_TABLE_COLUMN_WIDTH_TYPE, 4, colWidthType);
                    engineSet.SetInt((int)HncTextToTableItem.TEXT_TO_TABLE_COLUMN_WIDTH_VALUE, 4, colWidthValue);
                }
                else
                {
                    engineSet.SetInt((int)HncTextToTableItem.TEXT_TO_TABLE_COLUMN_WIDTH_TYPE, 4, 0);
                    engineSet.SetInt((int)HncTextToTableItem.TEXT_TO_TABLE_COLUMN_WIDTH_VALUE, 4, AUTO_FIT_ON_PAGE);
                }

                // Reverses the separator mapping: LINE_FEED, TAB and COMMA become their
                // characters, and any other radio value takes the padding field's text.
                int valueTextSeparetor = dlgSet.GetInt((int)TextToTableDlgItem.UNDERVALUE);
                if (valueTextSeparetor == (int)TextToTableSeparetor.LINE_FEED)
                {
                    engineSet.SetString((int)HncTextToTableItem.TEXT_TO_TABLE_SEPARETOR, "\n");
                }
                else if (valueTextSeparetor == (int)TextToTableSeparetor.TAB)
                {
                    engineSet.SetString((int)HncTextToTableItem.TEXT_TO_TABLE_SEPARETOR, "\t");
                }
                else if (valueTextSeparetor == (int)TextToTableSeparetor.COMMA)
                {
                    engineSet.SetString((int)HncTextToTableItem.TEXT_TO_TABLE_SEPARETOR, ",");
                }
                else
                {
                    engineSet.SetString((int)HncTextToTableItem.TEXT_TO_TABLE_SEPARETOR, dlgSet.GetString((int)TextToTableDlgItem.TEXT_PADDING));
                }
                return engineSet;
            }
        }

        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            return new TextToTableDlgParameterSetConvert((int)HncSetId.SET_TEXTTOTABLE_DLG, this.SetId);
        }
    }
}
