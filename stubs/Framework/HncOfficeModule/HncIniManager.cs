// Stand-in for HncOfficeModule.HncIniManager of the outside UI framework, used by Hwp.Dlg: the ini reader: no file is loaded.
using System;

namespace HncOfficeModule
{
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
