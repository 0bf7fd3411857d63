// Stand-in for Hnc.Office.Controls.Manager.OfficeFramework of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Controls.Manager
{
    public class OfficeFramework : global::Hnc.Controls.Framework
    {
        public global::Hnc.Office.Dlg.ChatBotWS ChatBotWS { get; set; }
        public global::Hnc.Controls.CommandType CommandType { get; set; }
        public global::Hnc.Office.Controls.Manager.ChatBotUtil ChatBotUtil { get; set; }
        public virtual bool Execute(int actionId, global::HncParameterSetModule.HncParameterSet engineSet, global::System.IntPtr? marker) { return default(bool); }
        public virtual int Modify(int actionId, ref global::HncParameterSetModule.HncParameterSet engineSet, global::System.IntPtr? marker) { return default(int); }
        public virtual bool GetDefault(int actionId, ref global::HncParameterSetModule.HncParameterSet engineSet, global::System.IntPtr? marker) { return default(bool); }
        public virtual bool Run(int actionId, global::System.IntPtr? marker) { return default(bool); }
        public virtual void ExecuteCommand(string commandName, string commandArgs = null) { }
        public virtual string GetPathName(string key) { return default(string); }
        public void SetOptionString(string arg0, string arg1, bool arg2) { }
        public string GetOptionString(string arg0) { return default(string); }
        public bool IsOption(string arg0) { return default(bool); }
        public string GetCulture() { return default(string); }
        public void HideToolTip() { }
        public void ErrorMessage(string str, string caption, int arg2, object arg3, int arg4, string arg5) { }
        public void ErrorMessageUsingKey(string arg0, string arg1, int arg2, object arg3, int arg4, string arg5) { }
        public void WarningMessageUsingKey(string arg0, string arg1, int arg2, object arg3, int arg4, string arg5) { }
        public int ShowMessageBox(string text, string caption, int arg2, object arg3, int arg4, string arg5) { return default(int); }
        public void PopupMenu(int arg0, int arg1, int arg2, int arg3, object arg4) { }
        public void WarningMessage(string str) { }
        public int WarningMessage(string strMessage, string arg1, uint arg2, global::System.IntPtr arg3) { return default(int); }
        public string GetString(string arg0) { return default(string); }
        public void WarningMessage(string strContent, string strTitle, int arg2, object arg3, int arg4, string arg5) { }
        public int InfoMessage(string strContent, string strTitle, int type, object arg3, int arg4, string arg5) { return default(int); }
        public void Toast(string toast) { }
        public int WarningMessage(string strMsg, string arg1, int arg2) { return default(int); }
        public void RemoveAppSplashDelegate() { }
        public void ErrorMessageUsingKey(string arg0) { }
        public global::Hnc.Controls.Engine Engine { get; set; }
        public bool SplashChanged { get; set; }
        public void WarningMessage(string msg, string capt) { }
        public void ShowMessageBox(string message, string caption, uint arg2) { }
        public void InfoMessageUsingKey(string arg0, string arg1, int arg2, global::System.IntPtr? arg3, int arg4, string arg5) { }
        public void InfoMessageUsingKey(string arg0) { }
    }
}
