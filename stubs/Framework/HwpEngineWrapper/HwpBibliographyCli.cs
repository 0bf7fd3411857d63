// Stand-in for HwpEngineWrapper.HwpBibliographyCli of the native engine wrapper, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using HncParameterSetModule;

namespace HwpEngineWrapper
{
    public class HwpBibliographyCli
    {
        private static readonly HwpBibliographyCli s_Instance = new HwpBibliographyCli();

        public static HwpBibliographyCli Instance
        {
            get { return s_Instance; }
        }

        public bool LoadBibliography(string directory, HncParameterSet set)
        {
            return false;
        }

        public bool SaveBibliography(string directory, HncParameterSet set)
        {
            return false;
        }
    }
}
