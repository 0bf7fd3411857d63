/*
 * Shows a radio-button dialog for macro protection, seeds its selection from the first value of
 * the parameter set, and raises SecurityLevel with a level value when the user picks a choice.
 * Stored values and radio indices are mapped both ways: stored 3 shows as index 0, stored 0 as
 * index 1, and other values pass through unchanged. Subscribers are kept in one delegate field
 * that disposal clears.
 */
using Hnc.Controls.Widgets;
using System;

namespace Hword.Dlg
{
    internal class MacroProtectionSettingDlg : Hnc.Office.Dlg.ParameterSetDlg
    {
        private Action<int> ar;
        private bool disposed;
        public enum ItemId
        {
            None = -1,
            IDC_Macro_Protection = 0,
            IDC_ObjectList = 1,
            IDC_MacroRegisterDelet = 2,
        }
        public enum SetId
        {
            Main = 0,
        }
        public event Action<int> SecurityLevel
        {
            add
            {
                // Lock-free subscribe: combine the handler with a snapshot and retry if another
                // thread replaced the field meanwhile, so concurrent adds are not lost.
                Action<int> obj = ar;
                Action<int> action;
                do
                {
                    action = obj;
                    Action<int> value2 = (Action<int>)global::System.Delegate.Combine(action, value);
                    obj = System.Threading.Interlocked.CompareExchange(ref ar, value2, action);
                }
                while ((object)obj != action);
            }
            remove
            {
                // Same retry loop as add, removing the handler from the current snapshot.
                Action<int> obj = ar;
                Action<int> action;
                do
                {
                    action = obj;
                    Action<int> value2 = (Action<int>)global::System.Delegate.Remove(action, value);
                    obj = System.Threading.Interlocked.CompareExchange(ref ar, value2, action);
                }
                while ((object)obj != action);
            }
        }
        public MacroProtectionSettingDlg(Hnc.Controls.Engine engine)
            : base(engine, "hword_macro_protection_setting_dlg.xml")
        {
        }
        protected override void Dispose(bool disposing)
        {
            // Makes calls after the first Dispose do nothing.
            if (disposed)
            {
                return;
            }
            if (disposing)
            {
                UnregisterEvent();
            }
            base.Dispose(disposing);
            disposed = true;
        }
        private void UnregisterEvent()
        {
            ar = null;
        }
        protected override void OnInitDialog()
        {
            base.OnInitDialog();
            Radio radio = base.Find("IDC_Macro_Protection", true) as Radio;
            // Convert the stored level to a radio index; for example 3 becomes index 0 and 0
            // becomes index 1.
            int num = base.Set.GetUInt(0);
            switch (num)
            {
                case 3:
                    num = 0;
                    break;
                case 0:
                    num = 1;
                    break;
            }
            ((ISelectable)radio).SelectedIndex = num;
            radio.Commanding += new EventHandler(OnChangeSelect);
        }
        private void OnChangeSelect(object sender, EventArgs e)
        {
            ISelectable selectable = (ISelectable)sender;
            int num = selectable.SelectedIndex;
            // Inverse of the mapping in OnInitDialog: index 0 gives 3 and index 1 gives 0, so
            // subscribers get values on the stored scale.
            switch (num)
            {
                case 1:
                    num = 0;
                    break;
                case 0:
                    num = 3;
                    break;
            }
            ar(num);
        }
    }
}
