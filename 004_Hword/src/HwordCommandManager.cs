/*
 * InitCommands fills in this part of the partial HwordCommandManager class by making a fixed run
 * of Set calls, one per command name. Each call passes the name, an integer code, a second integer
 * with an optional string, another integer, an ActorFlag and two unsigned values. Every argument
 * is a literal, so the method has no branches and reads no state. The calls are grouped by comment
 * into launcher, table, status bar and general entries. LauncherNewDocument appears twice, so Set
 * decides how a repeated name is handled.
 */
using Hnc.Frame;

namespace Hword
{
    public sealed partial class HwordCommandManager : IAppCommandManager, IAppDRMManager
    {
        // 기능
        #region InitCommands
        /// <summary>
        /// 커맨드를 초기화합니다.
        /// </summary>
        public void InitCommands()
        {
            // LauncherNewDocument is passed here with code 0xD100 and fifth value -1, and again on
            // the next line with -1 and 0 and a different last value.
            Set("LauncherNewDocument", 0xD100, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0x20000004u);
            Set("LauncherNewDocument", -1, 0, null, 0, Hword.Actor.ActorFlag.None, 0u, 0x20000040u);
            // The three launcher entries starting here pass the same code (-1), fifth value (0)
            // and last value (0x20000048u), and differ only in name.
            Set("LauncherContentsDownload", -1, 0, null, 0, Hword.Actor.ActorFlag.None, 0u, 0x20000048u);
            Set("LauncherNetfficeOpen", -1, 0, null, 0, Hword.Actor.ActorFlag.None, 0u, 0x20000048u);
            Set("LauncherNetfficeSave", -1, 0, null, 0, Hword.Actor.ActorFlag.None, 0u, 0x20000048u);

            // Row and column insertion use the consecutive codes 0xD613 to 0xD616 with default
            // values for every other argument.
            Set("InsertRowPrev", 0xD613, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0u);
            Set("InsertRowNext", 0xD614, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0u);
            Set("InsertColPrev", 0xD615, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0u);
            Set("InsertColNext", 0xD616, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0u);
            // SortTextDlg is the first entry to pass a nonzero third value and a string, a pattern
            // most dialog entries below follow.
            Set("SortTextDlg", 0xD5C0, 0x74, "SortTextDlg", -1, Hword.Actor.ActorFlag.None, 0u, 0u);


            // 상태바
            Set("SBPanePageInfo", 0x9008, 0, null, 0x120114, Hword.Actor.ActorFlag.ProhibitUpdate, 0u, 0x20000084u);
            // In the status bar group, each pane with a fifth value other than -1 also passes
            // ProhibitUpdate, as SBPanePageInfo above does.
            Set("SBPaneWordCount", 0x9019, 0, null, 0xA0300, Hword.Actor.ActorFlag.ProhibitUpdate, 0u, 0x20000084u);
            Set("SBPaneOver", 0x9012, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0x200000A0u);
            Set("SBPaneTrackChange", 0x9018, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0u);
            // StatusBarSlider has no code of its own (-1) but shares the 0x80 fifth value used by
            // the zoom and preview entries further down.
            Set("StatusBarSlider", -1, 0, null, 0x80, Hword.Actor.ActorFlag.ProhibitUpdate, 0u, 0x200000A0u);
            Set("StatusBarCapslock", -1, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0x20000080u);

            // 일반

            Set("OpenDlg", 0xD102, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0x200004E4u);
            // New passes 0 rather than -1 as its code, as RecentFileList does.
            Set("New", 0, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0x200004C4u);

            Set("Copy", 0xD203, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0u);
            Set("Paste", 0xD204, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0u);
            // Cut is the only clipboard entry that passes ProhibitUpdate; Copy and Paste pass
            // None.
            Set("Cut", 0xD202, 0, null, -1, Hword.Actor.ActorFlag.ProhibitUpdate, 0u, 0u);
            Set("Undo", 0xD200, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0x20000080u);
            Set("Redo", 0xD201, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0x20000080u);
            Set("SelectAll", 0xD208, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0u);

            // InsertShapeList, CopyProperty and IntersectSelection are the only three entries that
            // pass NotChangeMouseHandler.
            Set("InsertShapeList", 0xD49A, 0x0F, null, -1, Hword.Actor.ActorFlag.NotChangeMouseHandler, 0u, 0u);
            Set("MergeCell", 0xD607, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0u);
            Set("OutlineNumber", 0xD50D, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0u);
            Set("FormatStyleList", 0xD54A, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0u);
            // StyleAddDlg and StylePropertiesDlg share the third value 0x86 and differ in code and
            // string.
            Set("StyleAddDlg", 0xD5E3, 0x86, "StyleAddDlg", -1, Hword.Actor.ActorFlag.None, 0u, 0u);
            Set("StylePropertiesDlg", 0xD5E4, 0x86, "StylePropertiesDlg", -1, Hword.Actor.ActorFlag.None, 0u, 0u);
            // ContainsSelection passes the same code, 0xD208, as SelectAll.
            Set("ContainsSelection", 0xD208, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0u);
            // FindReplaceDlg further down passes the same third value and string as this entry,
            // but a different code and a zero last value.
            Set("FindDlg", 0xD209, 0x09, "FindDlg_Hword", -1, Hword.Actor.ActorFlag.None, 0u, 0x200000A4u);

            Set("FontDlg", 0xD500, 0x01, "FontDlg", -1, Hword.Actor.ActorFlag.None, 0u, 0u);
            // FontNameCombo is the only entry that passes ProhibitSetFocus.
            Set("FontNameCombo", 0xD5D2, 0, null, -1, Hword.Actor.ActorFlag.ProhibitSetFocus, 0u, 0u);
            // As with the Find, Print and Zoom dialogs, the string passed here differs from the
            // command name.
            Set("InsertPictureDlg", 0xD402, 0x1D, "InsertFileDlg", -1, Hword.Actor.ActorFlag.None, 0u, 0u);

            Set("Italic", 0xD519, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0u);
            Set("PageDirectionHoriz", 0xD318, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0u);
            Set("PageDirectionVert", 0xD319, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0u);
            // The left, center, right and both alignment entries use the codes 0xD520 to 0xD523,
            // listed out of code order.
            Set("ParaCenter", 0xD521, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0u);
            Set("ParaLeft", 0xD520, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0u);
            Set("ParaRight", 0xD522, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0u);
            Set("ParaBoth", 0xD523, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0u);
            Set("ParaDlg", 0xD501, 0x02, "ParaDlg", -1, Hword.Actor.ActorFlag.None, 0u, 0u);

            Set("ParaDistribution", 0xD52C, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0u);
            Set("ParaThaiDistribution", 0xD536, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0u);
            // Preview passes the same fifth value, flag and last value as ZoomInc and ZoomDec.
            Set("Preview", 0xD10A, 0, null, 0x80, Hword.Actor.ActorFlag.ProhibitUpdate, 0u, 0x200000A4u);
            Set("PrintDlg", 0xD10B, 0x03, "PrintDlg_HWord", -1, Hword.Actor.ActorFlag.None, 0u, 0x200000A4u);
            Set("RecentFileList", 0, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0x200004E0u);
            Set("Save", 0xD104, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0x20000484u);
            Set("StrikeOut", 0xD51B, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0u);
            Set("Underline", 0xD51A, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0u);
            Set("ZoomInc", 0xD307, 0, null, 0x80, Hword.Actor.ActorFlag.ProhibitUpdate, 0u, 0x200000A4u);
            Set("ZoomDec", 0xD306, 0, null, 0x80, Hword.Actor.ActorFlag.ProhibitUpdate, 0u, 0x200000A4u);
            Set("ZoomDlg", 0xD302, 0x29, "ZoomDlg_Hword", 0x80, Hword.Actor.ActorFlag.None, 0u, 0x200000A4u);
            // ConvertCaseDlg, ConvertHanjaDlg and ConvertKoreanDlg pass a string with a zero third
            // value, unlike the other dialog entries.
            Set("ConvertCaseDlg", 0xD21A, 0, "ConvertCaseDlg", -1, Hword.Actor.ActorFlag.None, 0u, 0u);
            Set("DecreaseLeftMargin", 0xD54B, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0u);
            Set("IncreaseLeftMargin", 0xD54C, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0u);
            Set("ParaShapeIndentNegative", 0xD50B, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0u);
            Set("ParaShapeIndentPositive", 0xD50C, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0u);
            Set("FindReplaceDlg", 0xD213, 0x09, "FindDlg_Hword", -1, Hword.Actor.ActorFlag.None, 0u, 0u);


            // OfficeTalkWorkspace passes -1 for both the code and the fifth value and zero or null
            // for everything else.
            Set("OfficeTalkWorkspace", -1, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0u);

            Set("ConvertHanjaDlg", 0xD415, 0, "ConvertHanjaDlg", -1, Hword.Actor.ActorFlag.None, 0u, 0u);
            Set("ConvertKoreanDlg", 0xD21D, 0, "ConvertKoreanDlg", -1, Hword.Actor.ActorFlag.None, 0u, 0u);

            Set("CopyProperty", 0xD205, 0, null, -1, Hword.Actor.ActorFlag.NotChangeMouseHandler, 0u, 0u);
            Set("IntersectSelection", 0xD20C, 0, null, -1, Hword.Actor.ActorFlag.NotChangeMouseHandler, 0u, 0u);
            // RemoveCol and RemoveRow use 0xD61E and 0xD61D, just above the insert range 0xD613 to
            // 0xD616.
            Set("RemoveCol", 0xD61E, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0u);
            Set("RemoveRow", 0xD61D, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0u);
            Set("ZoomFit", 0xD304, 0, null, 0x80, Hword.Actor.ActorFlag.ProhibitUpdate, 0u, 0x200000A4u);
            Set("ZoomWidth", 0xD305, 0, null, 0x80, Hword.Actor.ActorFlag.ProhibitUpdate, 0u, 0x200000A4u);
            Set("TextEffectNone", 0xD5AE, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0u);
            Set("TextLeftToRight", 0xD534, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0u);
            Set("TextRightToLeft", 0xD535, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0u);
            Set("ToggleParaNumber", 0xD50E, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0u);
            // ToggleTextDirection has no code (-1), while its neighbours TextLeftToRight and
            // TextRightToLeft use 0xD534 and 0xD535.
            Set("ToggleTextDirection", -1, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0u);
            // FillColor is the last entry and the only one with a code in the 0xD9 range.
            Set("FillColor", 0xD901, 0, null, -1, Hword.Actor.ActorFlag.None, 0u, 0u);
        }
        #endregion
    }
}
