// Stand-in for HncParameterSetModule.HncAction of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace HncParameterSetModule
{
    public class HncAction : IDisposable
    {
        public HncAction(int actionId)
        {
            ActionID = actionId;
        }

        public int ActionID { get; private set; }

        public bool Execute(HncParameterSet set)
        {
            return false;
        }

        public void Dispose()
        {
        }

        /// <summary>Shows the action's own dialog; 0 (not confirmed) in the stand-in.</summary>
        public int PopupDlg(HncParameterSet set)
        {
            return 0;
        }
        public HncAction() { }
        private readonly int setId;
        public int GetSetId() { return setId; }
        public bool GetDefault(global::HncParameterSetModule.HncParameterSet set) { return default(bool); }
        public const int HWDACTION_viewoption_zoom = 1;
        public const int HWDACTION_findandreplace_replaceall = 2;
        public const int HWDACTION_findandreplace_replace = 3;
        public const int HWDACTION_findandreplace_find = 4;
        public int GetItemCount() { return default(int); }
        public void OpenItem(int nSelectIndex) { }
        public void DeleteAllItems() { }
        public void DeleteItem(int nSelectIndex) { }
    }
}
