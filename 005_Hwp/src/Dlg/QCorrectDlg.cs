/*
 * Fills the user quick-correct list view from a parameter set when called with
 * UDM_InitQCorrectList. The pairs arrive as one string split on character code 1. Each pair
 * becomes a table row, and a matching type entry goes into the control's Data1 dictionary.
 */
using System;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Native;
using System.Collections.Generic;

namespace Hwp.Dlg
{
    sealed class QCorrectDlg : XControl.Dialog
    {
        public QCorrectDlg(Engine engine)
            : base(engine, "common_quick_correct_dlg_hwp.xml", "QCorrectDlg")
        {
        }

        protected override bool OnUserDefinedMethod(String method, ref HncParameterSetModule.HncParameterSet args, ref HncParameterSetModule.HncParameterSet result)
        {
            if (method == "UDM_InitQCorrectList")
            {
                ListView listView = Find("QCorrectUserDlg::IDC_LIST_QCORRECT_USER", true) as ListView;
                ListViewImpl listImpl = (ListViewImpl)listView.GetNativeImpl();

                XControl.Properties properties = GetControlProperties("QCorrectUserDlg::IDC_LIST_QCORRECT_USER");

                Dictionary<String, String> autoCorrTypeInfo = null;
                String autoCorrCheck = Engine.StringManager.GetString("IDS_QCORRECT_TYPE_CORRECT", false);
                const Char QCORRECT_DELIMITER = (Char)1;
                Int32 currentSetAutoCorrectCount = args.GetInt(1);
                // Entries alternate wrong word and replacement, so pair i uses indexes 2i and
                // 2i+1. Example: count 2 with parts a, b, c, d yields rows (a, b) and (c, d).
                String[] currentSetAutoCorrect = args.GetString(2).Split(QCORRECT_DELIMITER);

                // Data1 is created once and then reused. Clear drops entries from any earlier call
                // before the new ones are added.
                if (properties.Data1 == null)
                {
                    properties.Data1 = new Dictionary<String, String>();
                }
                autoCorrTypeInfo = properties.Data1 as Dictionary<String, String>;
                autoCorrTypeInfo.Clear();

                for (int i = 0; i < currentSetAutoCorrectCount; i++)
                {
                    if (i == 0) listImpl.DataTable.Rows.Add(listImpl.DataTable.NewRow());
                    else listImpl.DataTable.Rows.InsertAt(listImpl.DataTable.NewRow(), i);

                    listImpl.DataTable.Rows[i][0] = currentSetAutoCorrect[i * 2];
                    listImpl.DataTable.Rows[i][1] = currentSetAutoCorrect[i * 2 + 1];
                    // Keys look like "0:2" for row 0, and each maps to the
                    // IDS_QCORRECT_TYPE_CORRECT string.
                    autoCorrTypeInfo.Add((i).ToString() + ':' + '2', autoCorrCheck);
                }
                return true;
            }
            return false;
        }

    }
}
