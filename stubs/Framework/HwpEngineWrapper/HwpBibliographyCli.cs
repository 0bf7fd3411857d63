// Stand-in for HwpEngineWrapper.HwpBibliographyCli of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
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
