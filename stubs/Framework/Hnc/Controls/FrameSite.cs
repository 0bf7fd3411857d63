// Stand-in for Hnc.Controls.FrameSite of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Controls
{
    // The host frame's settings that dialogs read and change.
    public class FrameSite
    {
        public bool IsBallonTip { get; set; }

        public bool IsShowToastTip { get; set; }
        public global::System.IntPtr GetSystemDialogHandle(global::Hnc.Controls.Views.FrameWindow currentFrame) { return default(global::System.IntPtr); }
        public bool CheckDRMExecute(global::Hnc.Controls.Command command, object arg1) { return default(bool); }
        public global::Hnc.Controls.Views.FrameWindow CurrentFrame { get; set; }
        public bool CheckDRMExecute(global::Hnc.Controls.Command command) { return default(bool); }
        public object GetCommand(string arg0) { return default(object); }
        public global::System.IntPtr GetSystemDialogHandle(object currentFrame) { return default(global::System.IntPtr); }
        public bool UseTempFileRecentFileList { get; set; }
        public bool UseOtherAppRecentFileList { get; set; }
        public bool IsNotifyUnLicenseFont { get; set; }
        public bool IsCategoryFontNameCombo { get; set; }
        public int MaxRecentFontCount { get; set; }
        public bool HasRecentFontName { get; set; }
        public bool IsFontNamePreview { get; set; }
        public bool IsShowRecentFileList { get; set; }
        public int MaxRecentFileCount { get; set; }
        public void ChangeSkin(string prevSkinName, bool arg1) { }
    }
}
