// Stand-in for Hnc.Office.Dlg.OfficeFramework of the outside UI framework, used by Hword and Hwp.Dlg: a working replacement (see the class comment), with only the members the callers use.
using System;
using HncParameterSetModule;

namespace Hnc.Office.Dlg
{
    // Working replacement of the ShowModal flow (convert, create by name, show, convert back); the rest is plain.
    public class OfficeFramework : Hnc.Controls.Framework, global::HncOfficeModule.IOfficeFrameworkSiteCli
    {
        /// <summary>
        /// Opens the dialog named key modally: the engine set is converted to the dialog's set, the
        /// dialog is created and shown, and on OK its set is converted back into engineSet.
        /// </summary>
        public virtual bool ShowModal(string key, ref HncParameterSet engineSet, IntPtr hParent, IntPtr? marker)
        {
            IParameterSetConverter converter = OnGetParameterSetConverter(key);
            HncParameterSet dlgSet = converter != null ? converter.ToDlgSet(engineSet) : engineSet;
            if (dlgSet != null)
                OnUpdateDlgSet(key, dlgSet);

            ParameterSetDlg dlg = OnCreateDlg(key, dlgSet);
            if (dlg == null)
                return false;
            dlg.Set = dlgSet;
            if (!OnInitDlg(key, dlg))
                return false;

            bool ok = dlg.DoModal(hParent);
            if (ok && dlg.Set != null)
            {
                if (converter != null)
                    engineSet = converter.ToEngineSet(dlg.Set);
                if (engineSet != null)
                    OnUpdateEngineSet(key, engineSet);
            }
            dlg.Dispose();
            return ok;
        }

        /// <summary>The framework's own dialogs: none in this stand-in.</summary>
        protected virtual ParameterSetDlg OnCreateDlg(string key, HncParameterSet set)
        {
            return null;
        }

        protected virtual IParameterSetConverter OnGetParameterSetConverter(string key)
        {
            return null;
        }

        protected virtual void OnUpdateDlgSet(string key, HncParameterSet set)
        {
        }

        protected virtual void OnUpdateEngineSet(string key, HncParameterSet set)
        {
        }

        protected virtual bool OnInitDlg(string key, ParameterSetDlg dlg)
        {
            return true;
        }

        public virtual string GetPathName(string key)
        {
            return string.Empty;
        }

        public virtual System.Windows.Media.Color GetColor(string key)
        {
            return default(System.Windows.Media.Color);
        }

        public virtual bool RunEqEditor(HncOfficeModule.CEqDataSet managedSet, IntPtr hParent)
        {
            return false;
        }
        public global::Hnc.Office.Dlg.ChatBotWS ChatBotWS { get; set; }
        public global::Hnc.Office.Controls.Manager.ChatBotUtil ChatBotUtil { get; set; }
        public virtual bool Execute(int actionId, global::HncParameterSetModule.HncParameterSet engineSet, global::System.IntPtr? marker) { return default(bool); }
        public virtual int Modify(int actionId, ref global::HncParameterSetModule.HncParameterSet engineSet, global::System.IntPtr? marker) { return default(int); }
        public virtual bool GetDefault(int actionId, ref global::HncParameterSetModule.HncParameterSet engineSet, global::System.IntPtr? marker) { return default(bool); }
        public virtual bool Run(int actionId, global::System.IntPtr? marker) { return default(bool); }
        public virtual void ExecuteCommand(string commandName, string commandArgs = null) { }
        private readonly System.Collections.Generic.Dictionary<string, string> m_OptionStrings = new System.Collections.Generic.Dictionary<string, string>();
        public void SetOptionString(string arg0, string arg1, bool arg2) { m_OptionStrings[arg0] = arg1; }
        public string GetOptionString(string arg0) { string value; return m_OptionStrings.TryGetValue(arg0, out value) ? value : string.Empty; }
        public void HideToolTip() { }
        public void ErrorMessage(string str, string caption, int mB_OK, object arg3, int arg4, string arg5) { }
        public void ErrorMessageUsingKey(string arg0, string arg1, int mB_OK, object arg3, int arg4, string arg5) { }
        public void WarningMessageUsingKey(string arg0, string arg1, int mB_OK, object arg3, int arg4, string arg5) { }
        public void PopupMenu(int arg0, int arg1, int arg2, int arg3, object arg4) { }
        public void WarningMessage(string str) { }
        public int WarningMessage(string strMessage, string arg1, uint arg2, global::System.IntPtr arg3) { return default(int); }
        public string GetString(string arg0) { return default(string); }
        public void WarningMessage(string strContent, string strTitle, int mB_OK, object arg3, int arg4, string arg5) { }
        public int InfoMessage(string strContent, string strTitle, int type, object arg3, int arg4, string arg5) { return default(int); }
        public void Toast(string toast) { }
        public void Toast(string toast, bool arg1) { }
        public int WarningMessage(string strMsg, string arg1, int mESSAGE_BUTTONS_YESNO) { return default(int); }
        public void RemoveAppSplashDelegate() { }
        public void ErrorMessageUsingKey(string arg0) { }
        public bool SplashChanged { get; set; }
        public void WarningMessage(string msg, string capt) { }
        public void InfoMessageUsingKey(string arg0, string arg1, int arg2, global::System.IntPtr? arg3, int arg4, string arg5) { }
        public void InfoMessageUsingKey(string arg0) { }
        public void InfoMessage(string text) { }
        public int WarningMessage(string text, string caption, object buttons) { return default(int); }
        public int ShowMessageBox(string text, string caption, int arg2, object arg3, int arg4, string arg5) { return default(int); }
        public void ErrorMessage(string str, string caption, int buttons, object owner, int arg4) { }
        public int WarningMessage(string str, string caption, int buttons, object owner, int arg4) { return default(int); }
        public int ShowMessageBox(string arg0) { return default(int); }
        public void Update(uint arg0, bool arg1) { }
        public int ShowMessageBox(string text, string caption, int type) { return default(int); }
    }
}
