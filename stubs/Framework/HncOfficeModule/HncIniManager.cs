// Stand-in for HncOfficeModule.HncIniManager of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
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
