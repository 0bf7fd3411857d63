/*
 * Checks the start-up chain the other engine tests rely on. It covers the command table that
 * HwordCommandManager builds on the shared HwordApp.CommandManager, and the command, updater and
 * actor factories that turn names into classes or fall back to defaults. The last test shows that
 * an HwordActor refuses every step until Init succeeds.
 */
using Hnc.Controls;
using Hword.Actor;
using Hword.Updater;
using Hword.Updater.Page;
using HncParameterSetModule;
using Xunit;

namespace Hword.Tests
{
    /// <summary>
    /// The command table, the factories that InitApp hands to the framework, and the actor steps.
    /// HwordAppMain cannot load under Mono (its WPF Application field), so the command table is set
    /// up here with the same steps as HwordAppMain.InitCommandTable and InitFactoriesAndManagers.
    /// </summary>
    [Collection("Hword engine state")]
    public class StartupChainTests
    {
        [Fact]
        public void CommandTableGivesEachNameItsActionDialogAndFlags()
        {
            // These steps set the factory, then install the manager, then fill the table, in the
            // same order as the start-up code.
            HwordApp.CommandManager.CommandFactory = new HwordCommandFactory();
            HwordCommandManager commandManager = new HwordCommandManager();
            HwordApp.CommandManager.AppCommandManager = commandManager;
            HwordApp.CommandManager.AppDRMManager = commandManager;
            commandManager.InitCommands();
            commandManager.InitDelayCommands();
            HwordApp.UpdaterManager.UpdaterFactory = new HwordUpdaterFactory();

            HwordCommand copy = (HwordCommand)HwordApp.CommandManager.GetCommand("Copy");
            // Copy carries action id 0xD203, while the sort dialog carries set id 0x74 and its own
            // dialog name.
            Assert.Equal(0xD203, copy.ActionId);
            HwordCommand sort = (HwordCommand)HwordApp.CommandManager.GetCommand("SortTextDlg");
            Assert.Equal(0x74, sort.ParameterSetId);
            Assert.Equal("SortTextDlg", sort.DlgName);
            HwordCommand cut = (HwordCommand)HwordApp.CommandManager.GetCommand("Cut");
            Assert.Equal(ActorFlag.ProhibitUpdate, cut.ActorFlag);
            // Registered twice: the later entry wins.
            HwordCommand launcher = (HwordCommand)HwordApp.CommandManager.GetCommand("LauncherNewDocument");
            // The values checked here, -1 and 0x20000040, are those of the second registration.
            Assert.Equal(-1, launcher.ActionId);
            Assert.Equal(0x20000040u, launcher.ActorFlagsEx);
            Assert.IsType<BreakPageUpdater>(HwordApp.UpdaterManager.UpdaterFactory.Create("BreakPage" + "Updater"));
        }

        [Fact]
        public void CommandFactoryMakesHwordCommandsByName()
        {
            Command command = new HwordCommandFactory().Create("FontDlg");

            HwordCommand hwordCommand = Assert.IsType<HwordCommand>(command);
            Assert.Equal("FontDlg", hwordCommand.Name);
        }

        [Fact]
        public void UpdaterIsFoundByNameAndFallsBackToDefault()
        {
            HwordUpdaterFactory factory = new HwordUpdaterFactory();

            Assert.IsType<BreakPageUpdater>(factory.Create("BreakPage" + "Updater"));
            // An unknown name yields HwordDefaultUpdater rather than null, so a command without
            // its own class still gets an updater.
            Assert.IsType<HwordDefaultUpdater>(factory.Create("NoSuchCommandUpdater"));
        }

        [Fact]
        public void ActorIsFoundByNameAndFallsBackToTheBaseActor()
        {
            HwordActorFactory factory = new HwordActorFactory();

            Assert.IsType<HwordFrameActor>(factory.Create("HwordFrameActor"));
            // In the same way, the actor factory falls back to the plain HwordActor for a name
            // without a class.
            Assert.IsType<HwordActor>(factory.Create("NoSuchCommandActor"));
        }

        [Fact]
        public void ActorStepsRefuseToRunBeforeInit()
        {
            HwordActor actor = new HwordActor();
            HncParameterSet set = new HncParameterSet();

            // Init with a null command fails. After that, Modify returns 0 and Execute and
            // GetDefault return false, so no step acts on an actor that was never initialised.
            Assert.False(actor.Init(null));
            Assert.Equal(0, actor.Modify(ref set));
            Assert.False(actor.Execute(set));
            Assert.False(actor.GetDefault(ref set));
        }
    }
}
