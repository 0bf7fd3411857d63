/*
 * Collects the settings for sending mail-merge results by mail: the recipient column, the subject,
 * the mail format and which records to send. InitComponent fills the recipient combo with the
 * merge column names and restores its saved index. It also defaults the record range to All and
 * switches the range to Range whenever either record edit is used. OnOK validates the chosen range
 * and writes everything into the parameter set as 0-based record indexes. The two Func events are
 * cleared on disposal.
 */
using System;
using System.Text;
using HncParameterSetModule;
using Hnc.Controls.Widgets;
using Hnc.Controls;
using Hnc.Office.Dlg;
using System.Windows.Controls;
namespace Hword.Dlg
{
    //mail merge 머지
    internal sealed class MailMergeSendMessageDlg : ParameterSetDlg
    {
        #region public enum Type
        public enum SetId
        {
            Main,
        }

        public enum ItemId
        {
            None = -1,
            ID_MailToIndex = 0,
            ID_Subject = 1,
            ID_Type = 2,
            ID_StartRecord = 3,
            ID_EndRecord = 4
        }
        #endregion

        private Combo messageTo;
        private Edit subject;
        private Combo mailType;
        private ISelectEditable recordRange;
        private Edit startRecord;
        private Edit endRecord;

        private bool disposed;
        public event Func<HncParameterSet, HncParameterSet> ToEngineSet;
        public event Func<HncParameterSet, HncParameterSet> ToDlgSet;


        public MailMergeSendMessageDlg(Engine engine)
            : base(engine, "hword_mailmerge_result_sendmail_dlg.xml")
        {
        }

        /// <summary>
        /// Event subscribers are dropped only on explicit disposal, and the flag keeps the body
        /// from running twice.
        /// </summary>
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

        private void UnregisterEvent()
        {
            ToEngineSet = null;
            ToDlgSet = null;

        }

        #region OnInitDialog & InitComponent

        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            InitComponent();

            
        }
        private void InitComponent()
        {
            messageTo = this.Find("IDC_COMBO_MessageTo", true) as Combo;
            if (messageTo != null)
            {
                // A null result leaves the combo empty.
                string[] fieldName = HwordApp.Marker.GetAllMailMergeColumnNames();
                if (fieldName != null)
                {
                    foreach (string item in fieldName)
                    {
                        messageTo.AddItem(new Data(item));
                    }
                }
            }
            if( this.Set.ItemExist((int)MailMergeSendMessageDlg.ItemId.ID_MailToIndex) )
                messageTo.SelectedIndex = this.Set.GetInt((int)MailMergeSendMessageDlg.ItemId.ID_MailToIndex);

            subject = this.Find("IDC_EDIT_SubjectLine", true) as Edit;
            
            mailType = this.Find("IDC_COMBO_MailFormat", true) as Combo;

            // The radio group's SelectedIndex follows the values of RecordRangeType.
            recordRange = this.Find("IDC_RADIO_All", true) as ISelectEditable;
            if (recordRange != null)
            {
                recordRange.SelectedIndex = (int) MailMergeSendMessageDlg.RecordRangeType.All;
            }
            HwordApp.Marker.GetMailMergeRecordCount();

            startRecord = this.Find("IDC_EDIT_Start", true) as Edit;
            if( startRecord != null )
            {
                startRecord.BindCommanding += new EventHandler(EditRecord_Commanding);
            }

            endRecord = this.Find("IDC_EDIT_End", true) as Edit;
            if (endRecord != null)
            {
                endRecord.BindCommanding += new EventHandler(EditRecord_Commanding);
            }
        }

        #endregion

        /// <summary>
        /// The combo selections are stored as indexes. The record range is stored as a 0-based
        /// start and end.
        /// </summary>
        protected override void OnOK()
        {
            Set.SetInt((int)MailMergeSendMessageDlg.ItemId.ID_MailToIndex, 4, messageTo.SelectedIndex);
            Set.SetString((int)MailMergeSendMessageDlg.ItemId.ID_Subject, subject.Text);
            
            Set.SetInt((int)MailMergeSendMessageDlg.ItemId.ID_Type, 4, mailType.SelectedIndex);

            uint recordCount = HwordApp.Marker.GetMailMergeRecordCount();
            int currentIndex = HwordApp.Marker.GetMailMergeActiveRecordIndex();

            //record range를 설정하지 않는경우.
            if (recordRange.SelectedIndex == (int)MailMergeSendMessageDlg.RecordRangeType.All)
            {
                // For All, the range is 0 to count minus 1. For example, 10 records give 0 to 9,
                // and zero records give an end of -1.
                Set.SetInt((int)MailMergeSendMessageDlg.ItemId.ID_StartRecord, 4, 0);
                Set.SetInt((int)MailMergeSendMessageDlg.ItemId.ID_EndRecord, 4, (int)recordCount - 1);
            }
            else if (recordRange.SelectedIndex == (int)MailMergeSendMessageDlg.RecordRangeType.Current)
            {
                Set.SetInt((int)MailMergeSendMessageDlg.ItemId.ID_StartRecord, 4, currentIndex);
                Set.SetInt((int)MailMergeSendMessageDlg.ItemId.ID_EndRecord, 4, currentIndex);
            }
            else
            {
                // Each of the three checks below shows the same warning and returns before
                // base.OnOK, so the dialog stays open for correction.
                if (String.IsNullOrEmpty(startRecord.Text) ||
                    String.IsNullOrEmpty(endRecord.Text))
                {
                    HwordApp.Framework.WarningMessage(
                        HwordApp.StringManager.GetString("IDS_PAGE_REMOVE_ERROR_RANGE", false));
                    return;
                }

                int nStart, nEnd;
                if (!Int32.TryParse(startRecord.Text, out nStart) ||
                    !Int32.TryParse(endRecord.Text, out nEnd))
                {
                    HwordApp.Framework.WarningMessage(
                        HwordApp.StringManager.GetString("IDS_PAGE_REMOVE_ERROR_RANGE", false));
                    return;
                }
                // The edits hold 1-based record numbers. For example, entering 3 and 5 with 10
                // records gives 2 and 4, which passes the check below.
                nStart = nStart - 1;
                nEnd = nEnd - 1;

                // The range must lie within the record count and must not be reversed. For
                // example, entering 5 to 3 gives 4 and 2, which is rejected.
                if( nStart < 0 || nEnd >= recordCount ||
                    nStart > nEnd )
                {
                    HwordApp.Framework.WarningMessage(
                        HwordApp.StringManager.GetString("IDS_PAGE_REMOVE_ERROR_RANGE", false));
                    return;
                }
                Set.SetInt((int)MailMergeSendMessageDlg.ItemId.ID_StartRecord, 4, nStart );
                Set.SetInt((int)MailMergeSendMessageDlg.ItemId.ID_EndRecord, 4, nEnd );
            }
            
            
            base.OnOK();
        }

        //start, end 를 변경하면 범위 지정 radioButton을 선택한다.
        private void EditRecord_Commanding(object sender, EventArgs e)
        {
            recordRange.SelectedIndex = (int) MailMergeSendMessageDlg.RecordRangeType.Range;
        }

        /// <summary>
        /// The values match the order of the radio buttons in the IDC_RADIO_All group.
        /// </summary>
        public enum RecordRangeType
        {
            All = 0,
            Current = 1,
            Range = 2
        }
    }
}
