// Stand-in for HncOfficeModule.HncIniManager of the outside UI framework, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace HncOfficeModule
{
    // Stand-in for the engine's ini reader: no file is loaded.
    public class HncIniManager
    {
        /// <summary>Non-zero: the file was not loaded.</summary>
        public int LoadCfgFromFile(string path)
        {
            return -1;
        }

        public string GetValueStr(string section, string key)
        {
            return null;
        }
    }
}
