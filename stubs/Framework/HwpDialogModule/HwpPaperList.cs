// Stand-in for HwpDialogModule.HwpPaperList of the native engine wrapper, used by Hwp.Dlg (through DialogNative): the engine's paper list: it has no standard papers
// and keeps the user papers added to it.
using System;
using System.Collections.Generic;
using Hnc.Controls.Native;

namespace HwpDialogModule
{
    public class HwpPaperList : IHwpPaperList
    {
        private readonly List<HWPPAPERINFO> m_Papers = new List<HWPPAPERINFO>();

        public int FindPaper(HWPPAPERINFO paper, bool exact)
        {
            return -1;
        }

        public int FindUserDefPaper(string name)
        {
            return m_Papers.FindIndex(p => p.name == name);
        }

        public int PaperUserTypeIndex()
        {
            return 0;
        }

        public string GetPaperName(int index)
        {
            return index >= 0 && index < m_Papers.Count ? m_Papers[index].name : null;
        }

        public HWPPAPERINFO GetPaperInfo(int index)
        {
            return index >= 0 && index < m_Papers.Count ? m_Papers[index] : null;
        }

        public int AddPaper(HWPPAPERINFO paper)
        {
            m_Papers.Add(paper);
            return m_Papers.Count - 1;
        }

        public void RemovePaper(int index)
        {
            if (index >= 0 && index < m_Papers.Count)
                m_Papers.RemoveAt(index);
        }

        public void RegisterUserDefPaper()
        {
        }
    }
}
