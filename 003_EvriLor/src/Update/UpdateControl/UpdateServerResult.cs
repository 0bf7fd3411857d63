namespace EvriLor.Update.UpdateControl
{
    /// <summary>
    /// Outcome of every step of the updater: the server exchange, the check, the download and apply,
    /// the rollback, and the notices the page shows for them.
    /// </summary>
    public enum UpdateServerResult
    {
        Not_Set,

        // success
        OK,
        OK_Delay,
        OK_SelfUpdate,
        OK_OnlySelfUpdate,
        OK_Terminate,
        OK_Download,
        Success_No_Update,

        // not done (yet)
        NO,
        NO_Complete,

        // questions and notices shown to the user
        UserAbortCheck,
        Notice_Hwpx_File_Format_Change,

        // errors
        Error_UserAbort,
        Error_Unknown_Update_Server,
        Error_Send_Packet,
        Error_Recevie_Packet,
        Error_Process_Packet00,
        Error_Packet,
        Error_Bad_Serial,
        Error_Bad_Serial_OR_Key,
        Error_User_Full,
        Error_Not_Enough_Diskspace,
        Error_No_Exit_Update_Target,
        Error_No_Exit_Update_Target_NoAbort,
        Error_Excute_IExplore,
        Error_Excute_IExplore_NoAbort,
        Error_Cannot_Create_Update_Engnie,
    }
}
