/*
 * Resolves command names to actors the way the framework does, through HwordCommandFactory and
 * then HwordActorFactory, and checks the actor types reached and the rules they compute. ActorOf
 * builds the actor name from the command's Actor, or from its Name when Actor is null, and appends
 * "Actor". ConverterOf calls the actor's non-public OnCreateParameterSetConverter by reflection.
 * Converter tests feed hand-built HncParameterSet values to ToDlgSet or ToEngineSet and read back
 * the mapped items. The remaining tests cover the equation gallery index, logical-unit conversion,
 * and the recent-file cleanup actor run against a temporary directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Office.Dlg;
using Hnc.Office.Util;
using Hnc.Controls.Native;
using Hword.Actor;
using Hword.Dlg;
using HncParameterSetModule;
using Xunit;

namespace Hword.Tests
{
    /// <summary>
    /// Actors of the top of Actor/ and of Launcher, View, Tool, Format, Style, Edit, Equation,
    /// DicSearch and Translate: each group reached from a command name through the command factory
    /// and the actor factory, then the rules the dialog actors compute in their converters.
    /// </summary>
    public class ActorsPart1Tests
    {
        /// <summary>The command the table makes for the name, and the actor the framework looks up for it.</summary>
        private static IActor ActorOf(string commandName)
        {
            Command command = new HwordCommandFactory().Create(commandName);
            // For example "Bold" becomes "BoldActor" unless the command table gives it another
            // actor name.
            return new HwordActorFactory().Create((command.Actor ?? command.Name) + "Actor");
        }

        private static IParameterSetConverter ConverterOf(string commandName)
        {
            object actor = ActorOf(commandName);
            // The factory method is not public, so it is looked up with instance and non-public
            // binding flags; if the lookup finds nothing, create is null and the Invoke call
            // throws.
            MethodInfo create = actor.GetType().GetMethod("OnCreateParameterSetConverter", BindingFlags.Instance | BindingFlags.NonPublic);
            return (IParameterSetConverter)create.Invoke(actor, null);
        }

        [Fact]
        public void ViewCommandsReachTheirActors()
        {
            // Each assertion compares the resolved type's simple name, so a command mapped to the
            // wrong actor fails here.
            Assert.Equal("NewWindowActor", ActorOf("NewWindow").GetType().Name);
            Assert.Equal("ToggleToolBoxActor", ActorOf("ToggleToolBox").GetType().Name);
            Assert.Equal("SplitScreenVertActor", ActorOf("SplitScreenVert").GetType().Name);
            Assert.Equal("Zoom100Actor", ActorOf("Zoom100").GetType().Name);
            Assert.Equal("InsertScreenShotActor", ActorOf("InsertScreenShot").GetType().Name);
        }

        [Fact]
        public void ToolCommandsReachTheirActors()
        {
            Assert.Equal("ShowFieldShadingActor", ActorOf("ShowFieldShading").GetType().Name);
            Assert.Equal("TranslateActor", ActorOf("Translate").GetType().Name);
            Assert.Equal("DerivativeActor", ActorOf("Derivative").GetType().Name);
        }

        [Fact]
        public void FormatCommandsReachTheirActors()
        {
            Assert.Equal("BoldActor", ActorOf("Bold").GetType().Name);
            Assert.Equal("DropCapOptionDlgActor", ActorOf("DropCapOptionDlg").GetType().Name);
            Assert.Equal("ToggleParaNumberActor", ActorOf("ToggleParaNumber").GetType().Name);
            Assert.Equal("FormatStyleListActor", ActorOf("FormatStyleList").GetType().Name);
            Assert.Equal("StyleRenameDlgActor", ActorOf("StyleRenameDlg").GetType().Name);
        }

        [Fact]
        public void EditCommandsReachTheirActors()
        {
            Assert.Equal("ClipboardPasteActor", ActorOf("ClipboardPaste").GetType().Name);
            Assert.Equal("SelectionDlgActor", ActorOf("SelectionDlg").GetType().Name);
        }

        [Fact]
        public void FileAndPrintCommandsReachTheirActors()
        {
            Assert.Equal("PrintDlgActor", ActorOf("PrintDlg").GetType().Name);
            Assert.Equal("DocStatisticsDlgActor", ActorOf("DocStatisticsDlg").GetType().Name);
            Assert.Equal("SavePdfSettingActor", ActorOf("SavePdfSetting").GetType().Name);
            // OpenButton must resolve to OpenDlg's actor type or to a type derived from it.
            Assert.IsAssignableFrom(ActorOf("OpenDlg").GetType(), ActorOf("OpenButton"));
        }

        [Fact]
        public void PrintWriteBackTurnsFlagsIntoIntsAndLetsTheLaterCopyCountWin()
        {
            HncParameterSet dlgSet = new HncParameterSet(0);
            // The collate flag arrives as an unsigned item and must leave as an engine int.
            dlgSet.SetUInt((int)PrintDlg_HWord_Params.PRINT_COLLATE, 9, 1);
            dlgSet.SetString((int)PrintDlg_HWord_Params.PRINT_COPIES, "2");
            // Both copy-count items are set; the engine print count takes "3" from
            // PROP_NAME_PRINT_COPIES, not "2" from PRINT_COPIES.
            dlgSet.SetString((int)PrintDlg_HWord_Params.PROP_NAME_PRINT_COPIES, "3");

            HncParameterSet engineSet = ConverterOf("PrintDlg").ToEngineSet(dlgSet);
            Assert.Equal(1, engineSet.GetInt(Hwp.Print_Params.PD_PRINT_COLLATE));
            // A flag absent from the dialog set is not written as an engine item at all.
            Assert.False(engineSet.ItemExist(Hwp.Print_Params.PD_PRINT_REVERSE));
            Assert.Equal("3", engineSet.GetString(Hwp.Print_Params.DRV_PROP_NAME_PRINTCOUNT));
        }

        [Fact]
        public void StylePaneOptionHideBuiltInNameGoesToEngineItem527()
        {
            HncParameterSet dlgSet = new HncParameterSet(0);
            dlgSet.SetInt((int)WSStyleOptionDlg.ItemId.IDC_CHECK_HideBuiltinName, (int)HncParameterSet.ParamType.UInt, 1);

            // The hide-built-in-name check box is written to engine item 527.
            Assert.Equal(1, ConverterOf("StyleWSOption").ToEngineSet(dlgSet).GetInt(527));
        }

        [Fact]
        public void EquationGalleryMapsItsIdsAndRefusesOthers()
        {
            IActor actor = ActorOf("EquationMatrixUI");
            MethodInfo groupIndex = actor.GetType().GetMethod("OnGetGroupIndex", BindingFlags.Instance | BindingFlags.NonPublic);

            // A known gallery id maps to its group index, 3 here; an unknown id gives -1.
            Assert.Equal(3, groupIndex.Invoke(actor, new object[] { "IDC_MatricesWidthBrackets" }));
            Assert.Equal(-1, groupIndex.Invoke(actor, new object[] { "IDC_Unknown" }));
        }

        [Fact]
        public void ConvertCaseRenumbersBothWays()
        {
            IParameterSetConverter converter = ConverterOf("ConvertCaseDlg");
            HncParameterSet engineSet = new HncParameterSet(0);
            // Engine value 2 at item 512 comes out as dialog value 0, and dialog value 4 goes back
            // as engine 0, so the two numberings differ.
            engineSet.SetInt(512, 4, 2);

            HncParameterSet dlgSet = converter.ToDlgSet(engineSet);
            Assert.Equal(0, dlgSet.GetUInt(0));

            dlgSet.SetInt(0, 4, 4);
            Assert.Equal(0, converter.ToEngineSet(dlgSet).GetUInt(512));
        }

        [Fact]
        public void DropCapPositionBecomesOneFlagAndMissingLinesShowThree()
        {
            IParameterSetConverter converter = ConverterOf("DropCapOptionDlg");
            HncParameterSet engineSet = new HncParameterSet(0);
            // Engine position 1 becomes a one-of-three flag set at dialog items 0 to 2, with only
            // item 1 set to 1; with no lines item in the engine set, dialog item 3 shows 3.
            engineSet.SetInt(512, 3, 1);

            HncParameterSet dlgSet = converter.ToDlgSet(engineSet);
            Assert.Equal(new[] { 0, 1, 0 }, new[] { dlgSet.GetInt(0), dlgSet.GetInt(1), dlgSet.GetInt(2) });
            Assert.Equal(3, dlgSet.GetInt(3));

            // An empty dialog set maps back to engine position 2.
            Assert.Equal(2, converter.ToEngineSet(new HncParameterSet(0)).GetInt(512));
        }

        [Fact]
        public void FitTextTruncatesTheWidthAndFixesTheUpperLimit()
        {
            IParameterSetConverter converter = ConverterOf("FitTextDlg");

            // Even an empty engine set yields the fixed upper limit 31635 at dialog item 3.
            Assert.Equal(31635f, converter.ToDlgSet(new HncParameterSet(0)).GetFloat(3));

            HncParameterSet dlgSet = new HncParameterSet(0);
            dlgSet.SetFloat(0, 10, 12.9f);
            // The float width 12.9 is truncated to the int 12, not rounded to 13.
            Assert.Equal(12, converter.ToEngineSet(dlgSet).GetInt(512));
        }

        [Fact]
        public void HorizontalLineKeepsItsWidthAndUnitThroughTheDialog()
        {
            IParameterSetConverter converter = ConverterOf("HorizontalLineDlg");
            HncParameterSet engineSet = new HncParameterSet(0);
            engineSet.SetInt(512, 2, 9000);
            engineSet.SetInt(513, 2, 0);
            engineSet.SetItemSet(516, new HncParameterSet(0));

            // A round trip through the dialog must keep the width 9000 and the unit 0.
            HncParameterSet back = converter.ToEngineSet(converter.ToDlgSet(engineSet));
            Assert.Equal(0, back.GetInt(513));
            Assert.Equal(9000, back.GetInt(512));
        }

        [Fact]
        public void ParagraphMixedLineSpacingIsLeftOutAndTheDoubledFirstIndentIsCleared()
        {
            IParameterSetConverter converter = ConverterOf("ParaDlg");
            HncParameterSet dlgSet = new HncParameterSet(0);
            // With these dialog items, item 528 is left out of the engine set, 300 reaches item
            // 519, and item 520 is written as 0 rather than omitted.
            dlgSet.SetInt(11, 5, 1);
            dlgSet.SetInt(12, 5, 300);
            dlgSet.SetInt(16, 5, -1);
            dlgSet.SetInt(17, 5, -1);

            HncParameterSet engineSet = converter.ToEngineSet(dlgSet);
            Assert.False(engineSet.ItemExist(528));
            Assert.Equal(300, engineSet.GetInt(519));
            Assert.True(engineSet.ItemExist(520));
            Assert.Equal(0, engineSet.GetInt(520));
        }

        [Fact]
        public void FramePropertiesDialogGetsLineStyleAndSizeProtectionBesideTheMargins()
        {
            // Engine floats at 514 and 515 sit beside ints 524 = 1 and 525 = 3; from these the
            // dialog set gets 2 at item 6 and 1 at item 9.
            HncParameterSet engineSet = new HncParameterSet(0);
            engineSet.SetFloat(514, 10, 100f);
            engineSet.SetInt(524, 5, 1);
            engineSet.SetFloat(515, 10, 200f);
            engineSet.SetInt(525, 5, 3);

            HncParameterSet dlgSet = ConverterOf("FramePropertiesDlg").ToDlgSet(engineSet);
            Assert.Equal(2, dlgSet.GetInt(6));
            Assert.Equal(1, dlgSet.GetInt(9));
        }

        [Fact]
        public void LogicalUnitsConvertWithTheProgramsInchFactor()
        {
            // 914400 units come to 2.5396825 cm and 25.396825 mm, a little under 2.54, and
            // converting back returns 914400; the last argument of each assertion is the number of
            // decimal places compared.
            Assert.Equal(2.5396825, ActorUtil.LogicalToCm(914400), 7);
            Assert.Equal(25.396825, ActorUtil.LogicalToMm(914400), 6);
            Assert.Equal(914400, ActorUtil.CmToLogical(ActorUtil.LogicalToCm(914400)), 6);
        }

        [Fact]
        public void RecentFileCleanUpDropsMissingFilesAndTheirShortcuts()
        {
            // A unique temporary directory ending in a separator, so the shortcut path below can
            // be built by plain concatenation.
            string dir = Path.Combine(Path.GetTempPath(), "a1recent" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            try
            {
                string kept = Path.Combine(dir, "kept.docx");
                File.WriteAllText(kept, "x");
                // The missing file is never created; only its .lnk shortcut is.
                string missing = Path.Combine(dir, "missing.docx");
                string shortcut = dir + "missing.docx.lnk";
                File.WriteAllText(shortcut, "x");

                Engine engine = new Engine { RecentManager = new OfficeRecentManager() };
                engine.PathManager.AppName = "Hword";
                engine.PathManager.AppDataRecentDir = dir;
                engine.RecentManager.AddRecentFileList(new RecentFileListInfo { PathName = kept, AppName = "Hword" });
                engine.RecentManager.AddRecentFileList(new RecentFileListInfo { PathName = missing, AppName = "Hword" });
                // The same missing path under another app name must survive, so the cleanup
                // touches only entries whose app name matches the PathManager's.
                engine.RecentManager.AddRecentFileList(new RecentFileListInfo { PathName = missing, AppName = "OtherApp" });

                IActor actor = ActorOf("DeleteNonFile");
                MethodInfo run = actor.GetType().GetMethod("OnRun", BindingFlags.Instance | BindingFlags.NonPublic);
                // OnRun is non-public and receives the engine through RunEventArgs.
                run.Invoke(actor, new object[] { new RunEventArgs { Engine = engine } });

                List<RecentFileListInfo> left = engine.RecentManager.GetRecentFileListInfos();
                // Two entries are left, the kept file and the other app's entry; only the Hword
                // entry for the missing file is removed.
                Assert.Equal(2, left.Count);
                Assert.Contains(left, e => e.PathName == kept);
                Assert.Contains(left, e => e.AppName == "OtherApp");
                // The missing file's shortcut in the recent directory is deleted too.
                Assert.False(File.Exists(shortcut));
            }
            finally
            {
                // Recursive delete inside finally, so the directory is removed even when an
                // assertion fails.
                Directory.Delete(dir, true);
            }
        }
    }
}
