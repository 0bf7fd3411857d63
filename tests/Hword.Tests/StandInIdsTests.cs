using System.Collections.Generic;
using System.Reflection;
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Office.Dlg;
using Hword.Actor;
using Hword.Dlg;
using HncParameterSetModule;
using HwordAppModule;
using Xunit;

namespace Hword.Tests
{
    /// <summary>
    /// The jobs that rest on the stand-ins' ids, flags and kept data: the licence rule, the find
    /// converter, the recent lists and the item arrays.
    /// </summary>
    [Collection("Hword engine state")]
    public class StandInIdsTests
    {
        private static IActor ActorOf(string commandName)
        {
            Command command = new HwordCommandFactory().Create(commandName);
            ActorManager manager = new ActorManager { ActorFactory = new HwordActorFactory() };
            return manager.Create(command, null);
        }

        /// <summary>
        /// HwordUpdater.PreEnabled reads the active HwordFrame, which cannot load under Mono (its
        /// preview field is a WPF control), so its licence rule is taken here as it stands, on the
        /// command table's flags and the engine proxy that HwordApp creates.
        /// </summary>
        [Fact]
        public void ExpiredLicenceBlocksCommandsWithoutTheIgnoreExpiryFlag()
        {
            HwordApp.CommandManager.CommandFactory = new HwordCommandFactory();
            HwordCommandManager commandManager = new HwordCommandManager();
            HwordApp.CommandManager.AppCommandManager = commandManager;
            commandManager.InitCommands();
            commandManager.InitDelayCommands();
            CHwordEngineProxy engine = new CHwordEngineProxy();

            System.Func<string, bool> blocked = name =>
            {
                HwordCommand command = (HwordCommand)HwordApp.CommandManager.GetCommand(name);
                return ((uint)Hnc.Controls.CommandFlagsEx.HWPDOCUMENT_IGNORE_LICENSE_EXPRIED != (uint)(command.ActorFlagsEx & (uint)Hnc.Controls.CommandFlagsEx.HWPDOCUMENT_IGNORE_LICENSE_EXPRIED))
                    && engine.IsLicenseExpired() == true;
            };

            Assert.True(blocked("Italic"));
            Assert.True(blocked("FileSaveActorEx"));
            Assert.False(blocked("Exit"));
            Assert.False(blocked("AboutDlg"));
        }

        [Fact]
        public void FindConverterMovesTextAndOptionsToDistinctEngineItems()
        {
            IActor actor = ActorOf("FindDlg");
            MethodInfo create = actor.GetType().GetMethod("OnCreateParameterSetConverter", BindingFlags.Instance | BindingFlags.NonPublic);
            MethodInfo update = actor.GetType().GetMethod("OnUpdateDlgSet", BindingFlags.Instance | BindingFlags.NonPublic);
            IParameterSetConverter converter = (IParameterSetConverter)create.Invoke(actor, null);
            HncParameterSet dlgSet = new HncParameterSet(0);
            update.Invoke(actor, new object[] { dlgSet });
            // The dialog writes its texts under its own item ids; the options as the actor does.
            dlgSet.SetString((uint)FindDlg_Hword.ItemId.IDC_FindString, "find me");
            dlgSet.SetString((uint)FindDlg_Hword.ItemId.IDC_ReplaceString, "with this");
            dlgSet.SetUInt(Find_Replace_Mode.MatchCase, (uint)HncHwpType.PIT_UI, 1u);
            dlgSet.SetInt(Find_Replace_Mode.Direction, (int)HncHwpType.PIT_SI32, 2);

            HncParameterSet engineSet = converter.ToEngineSet(dlgSet);

            Assert.Equal("find me", engineSet.GetString(HncKeyEnum.KEY_StringSearch_STRING));
            Assert.Equal("with this", engineSet.GetString(HncKeyEnum.KEY_StringSearch_REPLACE));
            Assert.Equal(1, engineSet.GetUInt(HncKeyEnum.KEY_StringSearch_MATCHCASE));
            Assert.Equal(0, engineSet.GetUInt(HncKeyEnum.KEY_StringSearch_WHOLE_WORD));
            Assert.Equal(2, engineSet.GetInt(HncKeyEnum.KEY_StringSearch_DIRECTION));
            Assert.Equal(5, engineSet.GetItemCount());
        }

        [Fact]
        public void RecentListsAndTranslateLanguageReadBack()
        {
            HwordRecentManager recentManager = new HwordRecentManager();

            recentManager.AddRecentEmail("a@example.org");
            recentManager.AddRecentEmail("b@example.org");
            recentManager.AddRecentEmail("a@example.org");
            recentManager.AddSecurityLevel(2);
            recentManager.SaveTranslateLanguage("Target", "en");

            Assert.Equal(new List<string> { "a@example.org", "b@example.org" }, recentManager.GetRecentEmailList());
            Assert.Equal(2, recentManager.GetSecurityLevel());
            Assert.Equal("en", recentManager.LoadTranslateLanguage("Target"));
            Assert.Null(recentManager.LoadTranslateLanguage("Source"));
        }

        /// <summary>
        /// EditRecipientListDlg holds WPF brushes and cannot load under Mono; it reads its records
        /// with the same GetItemArray(index) as the sort converter here.
        /// </summary>
        [Fact]
        public void SortConverterGetsTheKeyColumnArraysBack()
        {
            IActor actor = ActorOf("SortTextDlg");
            MethodInfo create = actor.GetType().GetMethod("OnCreateParameterSetConverter", BindingFlags.Instance | BindingFlags.NonPublic);
            IParameterSetConverter converter = (IParameterSetConverter)create.Invoke(actor, null);
            HncParameterSet engineSet = new HncParameterSet(0x74);
            HncParameterArray columns = new HncParameterArray();
            foreach (string key in new[] { "Name", "City" })
            {
                HncParameterArray column = new HncParameterArray();
                column.SetString(0, key);
                columns.Add(column);
            }
            engineSet.SetItemArray(512, columns);

            HncParameterSet dlgSet = converter.ToDlgSet(engineSet);

            Assert.Equal("Name", dlgSet.GetItemArray(17).GetString(0));
            Assert.Equal("City", dlgSet.GetItemArray(19).GetString(0));
        }
    }
}
