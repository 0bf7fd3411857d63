// Stand-in for Hnc.Controls.Views.Dialog of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Controls.Views
{
    public class Dialog : View,global::System.IDisposable
    {
        public Dialog(Engine engine) : base(engine)
        {
        }

        public string Title { get; set; }

        public bool? DialogResult { get; set; }

        /// <summary>Closes the dialog with the given result.</summary>
        public void EndDialog(bool result)
        {
            DialogResult = result;
        }

        /// <summary>The dialog's window, created on first use.</summary>
        protected override object CreateNativeImpl()
        {
            return new System.Windows.Window { Title = Title, Width = 400, Height = 300 };
        }

        private System.Windows.Window GetWindow()
        {
            return (System.Windows.Window)GetNativeImpl();
        }

        /// <summary>Shows the window modally until the dialog ends.</summary>
        protected void ShowWindowModal(IntPtr hParent)
        {
            if (DialogResult.HasValue)
                return;
            System.Windows.Window window = GetWindow();
            window.Title = Title;
            if (hParent != IntPtr.Zero)
                new System.Windows.Interop.WindowInteropHelper(window).Owner = hParent;
            window.ShowDialog();
        }

        public IntPtr GetHandle()
        {
            return new System.Windows.Interop.WindowInteropHelper(GetWindow()).Handle;
        }

        public string DefaultTabStop { get; set; }

        public double Left { get; set; }

        public double Top { get; set; }

        public bool IsVisible { get; private set; }

        /// <summary>Shows the dialog modally; its result (null when it was closed without one).</summary>
        public bool? ShowDialog()
        {
            ShowWindowModal(IntPtr.Zero);
            return DialogResult;
        }

        public void Show()
        {
            IsVisible = true;
        }

        public void Hide()
        {
            IsVisible = false;
        }

        public void Close()
        {
            IsVisible = false;
        }

        public string GetEventName(EventArgs e)
        {
            return EventUtil.GetEventName(e);
        }

        public event System.ComponentModel.CancelEventHandler Closing;

        public void UpdateSize()
        {
        }

        public void UpdateHeight()
        {
        }
        public Dialog() : base(null) { }
        public Dialog(global::Hnc.Controls.Engine engine, string arg1) : base(engine) { }
        protected virtual void OnActivated() { }
        protected virtual void OnInitDialog() { }
        protected virtual void OnOK() { }
    }
}
