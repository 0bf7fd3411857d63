using System;
using System.Text;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Office = Hnc.Office;
using Hnc.Office.Dlg;
using HncParameterSetModule;

namespace Hword.Dlg
{
    /// <summary>
    /// MailMerge Dialog Base Class.
    /// 차후에 Document Dlg와 resultPrint Dlg가 상이하기에 Base Class를 생성합니다.
    /// </summary>
    internal abstract class MailMergeDlg : ParameterSetDlg
    {
        #region Id
        /// <summary>
        /// MailMergeDlg Item Id
        /// </summary>
        public enum ItemId
        {
            /// <summary>
            /// 없음
            /// </summary>
            None = -1,
            /// <summary>
            /// TextBox ID:1
            /// </summary>
            ID_StartRecord,
            /// <summary>
            /// TextBox ID:2
            /// </summary>
            ID_EndRecord
        };

        /// <summary>
        /// MailMergeDlg Set Id
        /// </summary>
        public enum SetId
        {
            /// <summary>
            /// Main
            /// </summary>
            Main,
        };

        /// <summary>
        /// 인자 값이 없는 RecordRange type.
        /// </summary>
        public enum RecordRangeType
        {
            /// <summary>
            /// 차례차례
            /// </summary>
            All,
            /// <summary>
            /// 현재 사용기록
            /// </summary>
            Current,
            /// <summary>
            /// 범위
            /// </summary>
            Range
        }
        #endregion

        /// <summary>
        /// Radio group choosing All, Current or Range; its SelectedIndex follows RecordRangeType.
        /// </summary>
        private ISelectEditable recordRange = null;
        private Edit startRecord;
        private Edit endRecord;
        private bool disposed;

        #region user event
        /// <summary>
        /// Dlg에서 엔진으로 인자값을 전달하기 위한 이벤트입니다.
        /// </summary>
        public event Func<HncParameterSet, HncParameterSet> ToEngineSet;
        /// <summary>
        /// Dlg에서 엔진으로부터 인자값을 전달받기 위한 이벤트입니다.
        /// </summary>
        public event Func<HncParameterSet, HncParameterSet> ToDlgSet;
        #endregion

        #region constructor/destructor

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="engine">bridge</param>
        public MailMergeDlg(Engine engine, string xml)
            : base(engine, xml)
        {
        }

        /// <summary>
        /// 소멸자
        /// </summary>
        /// <param name="disposing">Dispose 메소드가 호출되어 객체가 소멸될 때 true입니다. ~Dlg 호출되면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposed)
                return;

            if (disposing)
            {
                UnregisterEvent();
            }

            base.Dispose(disposing);

            disposed = true;
        }
        #endregion
        /// <summary>
        /// 이벤트 핸들러를 Unregister 합니다.
        /// </summary>
        private void UnregisterEvent()
        {
            ToEngineSet = null;
            ToDlgSet = null;
        }

        #region virtual function

        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            InitComponent();
        }

        /// <summary>
        /// Dialog내의 Control에 정보 적용하기
        /// </summary>
        private void InitComponent()
        {
            // Each time the dialog opens, the selection starts at All, whatever was chosen before.
            recordRange = (Find("IDC_RADIO_All") as ISelectEditable);

            if (recordRange != null)
                recordRange.SelectedIndex = (int)RecordRangeType.All;

            HwordApp.Marker.GetMailMergeRecordCount();
            
            startRecord = (this.Find("IDC_EDIT_Start") as Edit);
            // Commanding from either record box switches the selection to Range, so the typed
            // numbers are the ones OnOK reads.
            if (startRecord != null) this.startRecord.BindCommanding += new EventHandler(EditRecord_Commanding);

            endRecord = this.Find("IDC_EDIT_End") as Edit;
            if (endRecord != null) this.endRecord.BindCommanding += new EventHandler(EditRecord_Commanding);
        }

        protected override void OnOK()
        {
            uint iCount = HwordApp.Marker.GetMailMergeRecordCount();
            int iCurRecord = HwordApp.Marker.GetMailMergeActiveRecordIndex();

            if (this.recordRange.SelectedIndex == (int)RecordRangeType.All)
            {
                // All covers every record with zero-based indices: with 5 records the set gets
                // start 0 and end 4.
                base.Set.SetInt((int)ItemId.ID_StartRecord, 4, 0);
                base.Set.SetInt((int)ItemId.ID_EndRecord, 4, (int)iCount - 1);
            }
            else if (this.recordRange.SelectedIndex == (int)RecordRangeType.Current)
            {
                // Current writes the active record index as both start and end.
                base.Set.SetInt((int)ItemId.ID_StartRecord, 4, iCurRecord);
                base.Set.SetInt((int)ItemId.ID_EndRecord, 4, iCurRecord);
            }
            else
            {
                if (string.IsNullOrEmpty(this.startRecord.Text) || string.IsNullOrEmpty(this.endRecord.Text))
                {
                    // Returning without base.OnOK keeps the dialog open so the user can correct
                    // the range.
                    HwordApp.Framework.WarningMessage(HwordApp.StringManager.GetString("IDS_PAGE_REMOVE_ERROR_RANGE"));
                    return;
                }

                // The boxes hold one-based record numbers; typing 3 and 5 gives indices 2 and 4.
                int iStartRecord, iEndRecord;
                if (!int.TryParse(this.startRecord.Text, out iStartRecord) || !int.TryParse(this.endRecord.Text, out iEndRecord))
                {
                    HwordApp.Framework.WarningMessage(HwordApp.StringManager.GetString("IDS_PAGE_REMOVE_ERROR_RANGE"));
                    return;
                }
                iStartRecord -= 1;
                iEndRecord -= 1;
                // Accepted only when 1 <= start <= end <= record count. The int and uint operands
                // are compared as long, so a negative end is not wrapped into a large unsigned
                // value.
                if (iStartRecord < 0 || iEndRecord >= iCount || iStartRecord > iEndRecord)
                {
                    HwordApp.Framework.WarningMessage(HwordApp.StringManager.GetString("IDS_PAGE_REMOVE_ERROR_RANGE"));
                    return;
                }

                base.Set.SetInt((int)ItemId.ID_StartRecord, 4, iStartRecord);
                base.Set.SetInt((int)ItemId.ID_EndRecord, 4, iEndRecord);
            }

            // Reached only after start and end have been written for the chosen mode.
            base.OnOK();
        }
        private void EditRecord_Commanding(object sender, EventArgs e)
        {
            recordRange.SelectedIndex = (int)RecordRangeType.Range;
        }
        #endregion
    }
    /// <summary>
    /// mailmerge로 합친 문서를 출력하기 위한 Dlg.
    /// </summary>
    internal sealed class MailMergeDocumentDlg : MailMergeDlg
    {
        /// <summary>
        /// MailMergeDocumentDlg 생성자
        /// </summary>
        /// <param name="engine">Engine</param>
        public MailMergeDocumentDlg(Engine engine) : base(engine, "hword_mailmerge_result_document_dlg.xml")
        {

        }
    }
    /// <summary>
    /// mailmerge로 합친 문서를 출력하기 위한 Dlg.
    /// </summary>
    internal sealed class MailMergePrintDlg : MailMergeDlg
    {
        /// <summary>
        /// MailMergePrintDlg 생성자
        /// </summary>
        /// <param name="engine">Engine</param>
        public MailMergePrintDlg(Engine engine) : base(engine, "hword_mailmerge_result_print_dlg.xml")
        {
        }
    }
}
