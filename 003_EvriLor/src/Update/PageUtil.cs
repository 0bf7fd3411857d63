using EvriLor.Update.UpdateControl;

namespace EvriLor.Update
{
    /// <summary>
    /// Text shown on the page for a result.
    /// </summary>
    public static class PageUtil
    {
        public static string ErrorCodeToMessage(UpdateServerResult result)
        {
            switch (result)
            {
                case UpdateServerResult.OK:
                case UpdateServerResult.OK_Delay:
                case UpdateServerResult.OK_SelfUpdate:
                    return Properties.Resources.UpdatePage_Str_PageMessage_UpdateExist;
                case UpdateServerResult.Success_No_Update:
                    return Properties.Resources.UpdatePage_Str_PageMessage_NoUpdate;
                case UpdateServerResult.Error_UserAbort:
                    return Properties.Resources.UpdatePage_Str_UpdateCancel;
                case UpdateServerResult.Error_Not_Enough_Diskspace:
                    return Properties.Resources.UpdatePage_ResStr_Message_NotEnoughDiskspace;
                case UpdateServerResult.Error_Unknown_Update_Server:
                case UpdateServerResult.Error_Send_Packet:
                case UpdateServerResult.Error_Recevie_Packet:
                case UpdateServerResult.Error_Process_Packet00:
                case UpdateServerResult.Error_Packet:
                    return Properties.Resources.UpdatePage_ResStr_Error_UnknownUpdateServer;
                default:
                    // Results without a text of their own are shown by name.
                    return result.ToString();
            }
        }
    }
}
