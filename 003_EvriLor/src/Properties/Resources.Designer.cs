using System.Globalization;
using System.Resources;

namespace EvriLor.Properties
{
    /// <summary>
    /// The page's strings, from Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("EvriLor.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>Culture the strings are looked up in; the user's UI culture unless set.</summary>
        internal static CultureInfo Culture
        {
            get { return resourceCulture ?? CultureInfo.CurrentUICulture; }
            set { resourceCulture = value; }
        }

        private static string Get(string name)
        {
            return ResourceManager.GetString(name, resourceCulture);
        }

        internal static string UpdaePage_DownloadProgress_Title { get { return Get("UpdaePage_DownloadProgress_Title"); } }
        internal static string UpdaePage_UpdateProgress_Title { get { return Get("UpdaePage_UpdateProgress_Title"); } }
        internal static string Update_Button { get { return Get("Update_Button"); } }
        internal static string UpdatePage_ResStr_ButtonText_Close { get { return Get("UpdatePage_ResStr_ButtonText_Close"); } }
        internal static string UpdatePage_ResStr_Error_UnknownUpdateServer { get { return Get("UpdatePage_ResStr_Error_UnknownUpdateServer"); } }
        internal static string UpdatePage_ResStr_Message_NotEnoughDiskspace { get { return Get("UpdatePage_ResStr_Message_NotEnoughDiskspace"); } }
        internal static string UpdatePage_ResStr_UpdateReady { get { return Get("UpdatePage_ResStr_UpdateReady"); } }
        internal static string UpdatePage_Str_PageMessage_Check { get { return Get("UpdatePage_Str_PageMessage_Check"); } }
        internal static string UpdatePage_Str_PageMessage_NoUpdate { get { return Get("UpdatePage_Str_PageMessage_NoUpdate"); } }
        internal static string UpdatePage_Str_PageMessage_SuccessUpdate { get { return Get("UpdatePage_Str_PageMessage_SuccessUpdate"); } }
        internal static string UpdatePage_Str_PageMessage_UpdateExist { get { return Get("UpdatePage_Str_PageMessage_UpdateExist"); } }
        internal static string UpdatePage_Str_Question_ContinueUpdate { get { return Get("UpdatePage_Str_Question_ContinueUpdate"); } }
        internal static string UpdatePage_Str_UpdateCancel { get { return Get("UpdatePage_Str_UpdateCancel"); } }
        internal static string UpdatePage_UpdateButton_Cancel { get { return Get("UpdatePage_UpdateButton_Cancel"); } }
        internal static string UpdatePage_UpdateButton_Check { get { return Get("UpdatePage_UpdateButton_Check"); } }
        internal static string UpdatePage_UpdateButton_Start { get { return Get("UpdatePage_UpdateButton_Start"); } }
        internal static string UpdatePage_Update_State_Rollback { get { return Get("UpdatePage_Update_State_Rollback"); } }
        internal static string UpdatePage_ResStr_Error_BadSerial { get { return Get("UpdatePage_ResStr_Error_BadSerial"); } }
        internal static string UpdatePage_ResStr_Error_CannotCreateEngine { get { return Get("UpdatePage_ResStr_Error_CannotCreateEngine"); } }
        internal static string UpdatePage_ResStr_Error_ExecuteBrowser { get { return Get("UpdatePage_ResStr_Error_ExecuteBrowser"); } }
        internal static string UpdatePage_ResStr_Error_ExecuteBrowserRetry { get { return Get("UpdatePage_ResStr_Error_ExecuteBrowserRetry"); } }
        internal static string UpdatePage_ResStr_Error_NoUpdateInfo { get { return Get("UpdatePage_ResStr_Error_NoUpdateInfo"); } }
        internal static string UpdatePage_ResStr_Error_RollbackTargetInUse { get { return Get("UpdatePage_ResStr_Error_RollbackTargetInUse"); } }
        internal static string UpdatePage_ResStr_Error_UpdateTargetInUse { get { return Get("UpdatePage_ResStr_Error_UpdateTargetInUse"); } }
        internal static string UpdatePage_ResStr_Error_UserFull { get { return Get("UpdatePage_ResStr_Error_UserFull"); } }
        internal static string UpdatePage_Str_Question_HwpxFormatChange { get { return Get("UpdatePage_Str_Question_HwpxFormatChange"); } }
        internal static string UpdatePage_Str_Question_SelfUpdate { get { return Get("UpdatePage_Str_Question_SelfUpdate"); } }
        internal static string UpdatePage_Str_Question_UserAbort { get { return Get("UpdatePage_Str_Question_UserAbort"); } }
    }
}
