// Stand-in for Hnc.Controls.FrameSite of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace Hnc.Controls
{
    // The host frame's settings that dialogs read and change. Its DRM check hands on to the program's
    // AppDRMManager registered on the command table, with the current frame; with none registered the
    // framework has no rule and allows.
    public class FrameSite
    {
        /// <summary>The command table whose AppDRMManager the DRM check asks; the frame engine sets it.</summary>
        public global::Hnc.Frame.CommandManager CommandManager { get; set; }

        public bool IsBallonTip { get; set; }

        public bool IsShowToastTip { get; set; }
        public global::System.IntPtr GetSystemDialogHandle(global::Hnc.Controls.Views.FrameWindow currentFrame) { return default(global::System.IntPtr); }
        public bool CheckDRMExecute(global::Hnc.Controls.Command command, object arg1)
        {
            global::Hnc.Frame.IAppDRMManager drmManager = CommandManager == null ? null : CommandManager.AppDRMManager;
            return drmManager == null || drmManager.CheckExecute(command, arg1 as global::Hnc.Controls.Views.FrameWindow ?? CurrentFrame);
        }
        public global::Hnc.Controls.Views.FrameWindow CurrentFrame { get; set; }
        public bool CheckDRMExecute(global::Hnc.Controls.Command command) { return CheckDRMExecute(command, null); }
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
