// Stand-in for Hnc.Controls.Framework of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace Hnc.Controls
{
    // Base of the program-specific framework object that an Engine holds.
    public class Framework
    {
        public Engine Engine { get; set; }

        public void InfoMessageUsingKey(string key, string titleKey = "")
        {
        }

        /// <summary>No message is shown in the stand-in: answers 0 (no button).</summary>
        public int WarningMessageUsingKey(string key, string titleKey = "", int type = 0)
        {
            return 0;
        }

        public void ErrorMessageUsingKey(string key, string titleKey = "", int type = 0)
        {
        }

        /// <summary>No message box is shown in the stand-in: answers 0 (no button).</summary>
        public int ShowMessageBoxUsingKey(string key, string titleKey, int type)
        {
            return 0;
        }

        /// <summary>No message box is shown in the stand-in: answers 0 (no button).</summary>
        public int ShowMessageBox(string text, string caption, uint type)
        {
            return ShowMessageBox(text, caption, unchecked((int)type));
        }

        public int ShowMessageBox(string text, string caption, int type, IntPtr? owner = null, int flag = 0, string doNotShowMessageID = null)
        {
            return 0;
        }

        public string GetCulture()
        {
            return null;
        }

        public bool IsOption(string option)
        {
            return GetOption(option) != 0;
        }

        private readonly System.Collections.Generic.Dictionary<string, int> m_Options = new System.Collections.Generic.Dictionary<string, int>();

        public void SetOption(string option, int value)
        {
            m_Options[option] = value;
        }
        public void WarningMessage(string text3, string dlgCaption) { }
        public int InfoMessage(string text1, string caption1, int messageButtonYesNo) { return default(int); }
        public void InfoMessage(string text, string caption) { }
        public int GetOption(string arg0) { int value; return m_Options.TryGetValue(arg0, out value) ? value : 0; }
        public int WarningMessageUsingKey(string arg0, string arg1, int arg2, global::System.IntPtr? arg3, int arg4, string arg5) { return default(int); }
    }
}
