/*
 * Turns an engine result into the text shown for it on the update page, through a single switch
 * over UpdateServerResult that returns a resource string. Several results share one text, and any
 * result without a case gets its enum name instead of a message.
 */
using EvriLor.Update.UpdateControl;

namespace EvriLor.Update
{
    /// <summary>
    /// Text shown on the page for a result.
    /// </summary>
    public static class PageUtil
    {
        /// <summary>
        /// Pure lookup with no side effects: each case returns at once, so the order of the case
        /// labels does not matter, and any result added to the enum later falls through to the
        /// default until a case is written for it.
        /// </summary>
        public static string ErrorCodeToMessage(UpdateServerResult result)
        {
            switch (result)
            {
                // A delayed result still returns the update-exists text, the same as a plain OK.
                case UpdateServerResult.OK:
                case UpdateServerResult.OK_Delay:
                    return Properties.Resources.UpdatePage_Str_PageMessage_UpdateExist;
                case UpdateServerResult.OK_SelfUpdate:
                    return Properties.Resources.UpdatePage_Str_Question_SelfUpdate;
                case UpdateServerResult.UserAbortCheck:
                    return Properties.Resources.UpdatePage_Str_Question_UserAbort;
                case UpdateServerResult.Notice_Hwpx_File_Format_Change:
                    return Properties.Resources.UpdatePage_Str_Question_HwpxFormatChange;
                case UpdateServerResult.NO:
                    return Properties.Resources.UpdatePage_ResStr_Error_NoUpdateInfo;
                case UpdateServerResult.Success_No_Update:
                    return Properties.Resources.UpdatePage_Str_PageMessage_NoUpdate;
                case UpdateServerResult.Error_UserAbort:
                    return Properties.Resources.UpdatePage_Str_UpdateCancel;
                case UpdateServerResult.Error_Not_Enough_Diskspace:
                    return Properties.Resources.UpdatePage_ResStr_Message_NotEnoughDiskspace;
                // All five server and packet failures give the same unknown-server text, so the
                // page cannot tell them apart; UpdateLog is where the detail is.
                case UpdateServerResult.Error_Unknown_Update_Server:
                case UpdateServerResult.Error_Send_Packet:
                case UpdateServerResult.Error_Recevie_Packet:
                case UpdateServerResult.Error_Process_Packet00:
                case UpdateServerResult.Error_Packet:
                    return Properties.Resources.UpdatePage_ResStr_Error_UnknownUpdateServer;
                // Both serial failures share one text.
                case UpdateServerResult.Error_Bad_Serial:
                case UpdateServerResult.Error_Bad_Serial_OR_Key:
                    return Properties.Resources.UpdatePage_ResStr_Error_BadSerial;
                case UpdateServerResult.Error_User_Full:
                    return Properties.Resources.UpdatePage_ResStr_Error_UserFull;
                case UpdateServerResult.Error_No_Exit_Update_Target:
                    return Properties.Resources.UpdatePage_ResStr_Error_UpdateTargetInUse;
                // The NoAbort variants here and below map to their own resource strings, separate
                // from the texts of their plain counterparts.
                case UpdateServerResult.Error_No_Exit_Update_Target_NoAbort:
                    return Properties.Resources.UpdatePage_ResStr_Error_RollbackTargetInUse;
                case UpdateServerResult.Error_Excute_IExplore:
                    return Properties.Resources.UpdatePage_ResStr_Error_ExecuteBrowser;
                case UpdateServerResult.Error_Excute_IExplore_NoAbort:
                    return Properties.Resources.UpdatePage_ResStr_Error_ExecuteBrowserRetry;
                case UpdateServerResult.Error_Cannot_Create_Update_Engnie:
                    return Properties.Resources.UpdatePage_ResStr_Error_CannotCreateEngine;
                default:
                    // Results the page never shows (Not_Set, OK_OnlySelfUpdate, OK_Terminate, OK_Download, NO_Complete) keep their name.
                    return result.ToString();
            }
        }
    }
}
