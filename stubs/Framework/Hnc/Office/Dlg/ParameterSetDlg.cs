// Stand-in for Hnc.Office.Dlg.ParameterSetDlg of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;
using Hnc.Controls;
using HncParameterSetModule;

namespace Hnc.Office.Dlg
{
    public class ParameterSetDlg : Hnc.Controls.Views.Dialog
    {
        public ParameterSetDlg(Engine engine, string uxXmlPath) : base(engine)
        {
            UxXmlPath = uxXmlPath;
        }

        public string UxXmlPath { get; private set; }

        public HncParameterSet Set { get; set; }

        public bool IsInit { get; protected set; }

        public bool IsCacheable { get; set; }

        protected virtual void OnInitDialog()
        {
            IsInit = true;
        }

        protected virtual void OnInitFocus()
        {
        }

        protected virtual bool OnCheckValidateValue()
        {
            return true;
        }

        protected virtual void OnClosing()
        {
        }

        protected virtual void OnClosed()
        {
        }

        /// <summary>OK: the dialog closes confirmed when the values are valid.</summary>
        protected virtual void OnOK()
        {
            if (OnCheckValidateValue())
                EndDialog(true);
        }

        protected virtual void OnCancel()
        {
            EndDialog(false);
        }

        public virtual bool IsCompat(string compatOption, Hnc.Controls.Widgets.Widget widget)
        {
            return false;
        }

        /// <summary>
        /// Runs the dialog modally; true when it was confirmed. Initializes it, then shows its window
        /// (on Windows) and waits until OK or Cancel ends it.
        /// </summary>
        public bool DoModal(IntPtr hParent)
        {
            OnInitDialog();
            OnInitFocus();
            ShowWindowModal(hParent);
            return DialogResult == true;
        }

        public virtual bool IsProcessCompatChecking(string dlgId, Hnc.Controls.Widgets.Widget widget)
        {
            return false;
        }

        public virtual void Update(int flag)
        {
        }
        public bool IsModeless { get; set; }
        public bool IsDisposed { get; set; }
        public ParameterSetDlg() : base(null) { }
        public void InitComponent() { }
        public global::Hnc.Controls.Widgets.Widget Find(string id) { return default(global::Hnc.Controls.Widgets.Widget); }
        public void ShowWindow() { }
        public void HideWindow(bool arg0) { }
        protected virtual void OnSizeChanged() { }
        public double MinHeight { get; set; }
        public void SetDefaultFocus() { }
        protected virtual void OnLoaded() { }
    }
}
