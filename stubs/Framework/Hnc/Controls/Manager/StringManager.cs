// Stand-in for Hnc.Controls.Manager.StringManager of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace Hnc.Controls.Manager
{
    public class StringManager
    {
        /// <summary>No string table is loaded in the stand-in: a key reads as itself, so that names the program keys on (the font categories) stay distinct; the other look-ups give null.</summary>
        public string GetString(string key, bool flag = true)
        {
            return key;
        }

        public string GetString(string key, Hnc.Controls.ContainerType containerType)
        {
            return null;
        }
        public string GetFormatString(string key, params object[] args) { return default(string); }
        public string AppName { get; set; }
        public string GetString(string arg0) { return arg0; }
        public string GetFormatString(string arg0, object none) { return default(string); }
        public string GetString(string id, global::Hnc.Controls.ContainerType containerType, bool arg2) { return default(string); }
    }
}
