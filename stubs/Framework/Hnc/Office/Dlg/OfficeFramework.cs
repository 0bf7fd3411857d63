// Stand-in for Hnc.Office.Dlg.OfficeFramework of the outside framework / native engine wrappers; a working replacement (see the class comment), with only the members Hwp.Dlg calls.
using System;
using HncParameterSetModule;

namespace Hnc.Office.Dlg
{
    // Working replacement of the ShowModal flow (convert, create by name, show, convert back); the rest is plain.
    public class OfficeFramework : Hnc.Controls.Framework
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
    }
}
