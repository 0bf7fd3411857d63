// Stand-in for Hnc.Controls.Native.IHwpPaperList of the outside UI framework, used by Hwp.Dlg: an interface with only the members the callers use.
using System;

namespace Hnc.Controls.Native
{
    // The engine's paper list: standard papers, then the user-defined ones from PaperUserTypeIndex on.
    public interface IHwpPaperList
    {
        int FindPaper(HWPPAPERINFO paper, bool exact);
        int FindUserDefPaper(string name);
        int PaperUserTypeIndex();
        string GetPaperName(int index);
        HWPPAPERINFO GetPaperInfo(int index);
        int AddPaper(HWPPAPERINFO paper);
        void RemovePaper(int index);
        void RegisterUserDefPaper();
    }
}
