/*
 * Connects mail merge to Outlook contacts. ChooseFromOutlookContactsDlgActor first asks the engine
 * to open an Outlook-contacts connection and reads back the connection info. It then lets the user
 * pick a contact list in ContactListDlg and opens the connection again, this time with a query
 * over the chosen list. After that it refreshes the merge fields and runs the EditRecipientList
 * actor. OpenDataLinkAttributeDlgActor subscribes to its dialog's test-connection event and passes
 * the dialog's table name to the engine as the file name.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using Hnc;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office;
using Hnc.Office.Dlg;

using HwordAppModule;
using HncParameterSetModule;
using Hword.Dlg;
 

namespace Hword.Actor.MailMerge
{
    class ChooseFromOutlookContactsDlgActor : HwordActor
    {
        /// <summary>
        /// The incoming set is discarded and rebuilt. The first OpenConnection call only asks for
        /// an Outlook-contacts connection. The set is then replaced by the engine's reported
        /// connection info, filled from the dialog, and sent to OpenConnection a second time.
        /// </summary>
        protected override Boolean OnExecute(HncParameterSet set)
        {
            int typeOutlookContacts = (int)HwordActionWrapperModule.MailMerge.MailMergeOpenConnectionType.TYPE_OUTLOOK_CONTACTS;
            set = new HncParameterSet((uint)HwordActionWrapperModule.MailMerge.MailMergeId.OpenConnectionGroup);
            set.SetInt(513, 5, typeOutlookContacts);
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return false;
            HwordMarkerProxy marker = frame.Marker;
            // The current record database is closed before each OpenConnection call, here and
            // again before the dialog opens.
            marker.CloseMailMergeRecordDatabase();
            frame.ExecuteSetAction((int)HwordActionWrapperModule.MailMerge.MailMergeAction.OpenConnection, set);
            set = marker.GetMailMergeConnectionInfo();
            // Without a Type item in the reported connection info nothing can be chosen, so the
            // method returns false.
            if (!set.ItemExist(HwordActionWrapperModule.MailMerge.MailMergeId.Type))
                return false;
            int type = set.GetInt(HwordActionWrapperModule.MailMerge.MailMergeId.Type);
            if (type == (int)HwordActionWrapperModule.MailMerge.MailMergeOpenConnectionType.TYPE_OUTLOOK_CONTACTS)
            {
                marker.CloseMailMergeRecordDatabase();
                // This Key string becomes the dialog's EntryId, and the part before its first ';'
                // later becomes the FileName item.
                string sFilePathName = set.GetString(HwordActionWrapperModule.MailMerge.MailMergeId.Key);
                HncParameterSet set2 = new HncParameterSet(0);
                set2.SetString(HwordActionWrapperModule.MailMerge.ContactListDlgID.EntryId, sFilePathName);

                // EntryID를 가지고 초기값을 설정을 해준다.
                // 초기값 설정이 완료된 후에 EntryID를 가지고 다이얼로그의 콤보박스에
                // Contact Item들을 추가를 할 것이다.

                DlgFactory dlgFactory = new DlgFactory(HwordApp.ControlEngine);
                ParameterSetDlg dlg = dlgFactory.Create("ContactListDlg");
                if (dlg == null)
                    return false;
                dlg.Set = set2;

                ContactListDlg dialog;

                if (dlg.ShowDialog() == true)
                {
                    dialog = (ContactListDlg)dlg;
                    String tableName = "SELECT * FROM ";
                    tableName += ("`"); 
                    // Backticks inside the contact name are doubled, so the name stays one quoted
                    // identifier. For example, a`b becomes SELECT * FROM `a``b`, and a null
                    // selection gives SELECT * FROM ``.
                    tableName += (dialog.GetSelectedContact() ?? "").Replace("`", "``");
                    tableName += ("`");
                    
                    set.SetString(HwordActionWrapperModule.MailMerge.MailMergeId.DataSource, tableName);
                    // Keeps the text before the first ';'. For example, "c:\x.pst;abc" yields
                    // "c:\x.pst".
                    String mailMergeDBPath = sFilePathName.Substring(0, sFilePathName.IndexOf(";"));

                    set.SetString(HwordActionWrapperModule.MailMerge.MailMergeId.FileName, mailMergeDBPath);
                    set.SetString(HwordActionWrapperModule.MailMerge.MailMergeId.SelectedContact, dialog.GetSelectedContact());
                    set.SetString(HwordActionWrapperModule.MailMerge.MailMergeId.EntryID, dialog.GetSelectedEndtryID());
                    set.SetInt(HwordActionWrapperModule.MailMerge.MailMergeId.Active, 5, 1);

                    // A failed open shows the open-failure message, and a successful open with
                    // zero records shows the other message. In either case the fields are still
                    // updated and the recipient list is opened.
                    bool bOpenConnection = frame.ExecuteSetAction((int)HwordActionWrapperModule.MailMerge.MailMergeAction.OpenConnection, set);

                    if (!bOpenConnection)
                    {
                        this.ErrorMsg(true);
                    }
                    
                    else
                    {
                        UInt32 nCount = marker.GetMailMergeRecordCount();
                        if (nCount == 0)
                        {
                            this.ErrorMsg(false);
                        }
                    }

                    marker.UpdateMailmergeFields();
                    HwordApp.ActorManager.Run("EditRecipientList", null);
                }
            }
            else if (type == (int)HwordActionWrapperModule.MailMerge.MailMergeOpenConnectionType.TYPE_NONE)
            {
                this.ErrorMsg(true);
            }

            // Returns true after a cancelled dialog or a failed connection as well. It returns
            // false only when there is no frame, no Type item or no dialog.
            return true;
        }

        /// <summary>
        /// true selects the IDS_TABLE_NOT_EXPECTED_FORMAT string and false selects
        /// IDS_NOT_DATABASE. A message box, titled with the application name, appears only when the
        /// lookup returns a non-empty string.
        /// </summary>
        private void ErrorMsg(Boolean isOpenFail)
        {
            String errMsg = null;

            if (isOpenFail)
            {
                errMsg = HwordApp.StringManager.GetString("IDS_TABLE_NOT_EXPECTED_FORMAT");       // 데이터베이스를 열 수 없습니다.
            }
            else
            {
                errMsg = HwordApp.StringManager.GetString("IDS_NOT_DATABASE");       // 올바른 데이터베이스 형태가 아닙니다.
            }

            if (!string.IsNullOrEmpty(errMsg))
            {
                System.Windows.MessageBox.Show(errMsg, HwordApp.PathManager.AppName);
            }
        }

    }

    class OpenDataLinkAttributeDlgActor : HwordDlgActor
    {
        private DataLinkAttributeDlg dataLinkAttributeDlg;

        protected override bool OnInit(HwordCommand command)
        {
            // The cast and the handler hookup come after base.OnInit, because Dlg is read only
            // after it. The cast throws if Dlg is not a DataLinkAttributeDlg.
            bool bSuccess = base.OnInit(command);
            dataLinkAttributeDlg = (DataLinkAttributeDlg)Dlg;
            dataLinkAttributeDlg.onTestConnection += dataLinkAttributeDlg_onTestConnection;
            return bSuccess;
        }

        void dataLinkAttributeDlg_onTestConnection(object sender, RoutedEventArgs e)
        {

        }
        /// <summary>
        /// Maps the dialog's TableName initial value onto the engine's FileName item, in the
        /// ToEngine direction only.
        /// </summary>
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            ParameterSetConverter converter = new ParameterSetConverter(0, SetId);

            converter.Add(HwordActionWrapperModule.MailMerge.DataLinkAttributeDlgID.TableName, 
                (uint)HncParameterSet.ParamType.InitialValue, 
                HwordActionWrapperModule.MailMerge.MailMergeId.FileName, 
                (uint)HncParameterSet.ParamType.InitialValue, 
                false, 
                Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.ToEngine);

            return converter;
        }
    }
}
