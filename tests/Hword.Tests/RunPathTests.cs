using System.Reflection;
using Hnc.Controls;
using Hword.Actor;
using HwordAppModule;
using HncParameterSetModule;
using Talretec.Static;
using Xunit;

namespace Hword.Tests
{
    /// <summary>
    /// The path from the start to a command's engine call, as far as Mono loads it. HwordAppMain
    /// (InitApp), HwordOfficeFramework, HwordFrame and HwordFrameManager cannot load here, so the
    /// steps of InitApp that load run in its order, and an actor's Run is followed from the point
    /// where its frame has handed it the action.
    /// </summary>
    [Collection("Hword engine state")]
    public class RunPathTests
    {
        /// <summary>The steps of HwordAppMain.InitApp that load under Mono, in its order.</summary>
        private static HwordCommandManager StartEngine()
        {
            HwordApp app = HwordApp.Instance;
            Assert.True(app.CreateNativeInstance(false));
            app.AppProxy.SetFrameworkSite(HwordFramework.Instance);
            app.PreProcessShellCommand(new CommandParser());
            app.RegisterDRMModule();

            HwordApp.CommandManager.CommandFactory = new HwordCommandFactory();
            HwordCommandManager commandManager = new HwordCommandManager();
            HwordApp.CommandManager.AppCommandManager = commandManager;
            HwordApp.CommandManager.AppDRMManager = commandManager;
            commandManager.InitCommands();
            commandManager.InitDelayCommands();
            HwordApp.ActorManager.ActorFactory = new HwordActorFactory();

            Assert.True(app.PostInitAppEngine());
            return commandManager;
        }

        [Fact]
        public void FrameworkDrmCheckAsksTheProgramsRule()
        {
            StartEngine();
            FrameSite frameSite = HwordApp.ControlEngine.FrameSite;

            // HwordCommandManager.CheckExecute allows a command of the table (the engine holds no
            // DRM-protected document) and refuses a command that is not the program's.
            Assert.True(frameSite.CheckDRMExecute(HwordApp.CommandManager.GetCommand("Copy"), null));
            Assert.True(frameSite.CheckDRMExecute(HwordApp.CommandManager.GetCommand("Copy")));
            Assert.False(frameSite.CheckDRMExecute(new Command("Copy"), null));
            Assert.False(frameSite.CheckDRMExecute(null, null));
        }

        [Fact]
        public void ActorReachesTheEngineWithItsValuesAndTheEngineKeepsThem()
        {
            StartEngine();
            HwordCommand auto = (HwordCommand)HwordApp.CommandManager.GetCommand("HyphenationAuto");
            HwordCommand none = (HwordCommand)HwordApp.CommandManager.GetCommand("HyphenationNone");

            Assert.True(RunAfterInit(auto));
            HncParameterSet readBack = new HncParameterSet(0);
            Assert.True(new HncAction(auto.ActionId).GetDefault(readBack));
            Assert.Equal(1, readBack.GetInt(512));

            // Both commands share one action: GetDefault of the next run starts from the values
            // last executed, and the None actor overwrites them.
            Assert.True(RunAfterInit(none));
            Assert.True(new HncAction(none.ActionId).GetDefault(readBack));
            Assert.Equal(0, readBack.GetInt(512));
        }

        /// <summary>
        /// HwordActor.Run after its Init, which takes the action from the active frame
        /// (HwordFrame.CreateAction hands on to HwordActionManager.CreateAction): the DRM check,
        /// the set with the action's defaults, Modify and Execute.
        /// </summary>
        private static bool RunAfterInit(HwordCommand command)
        {
            HwordActor actor = (HwordActor)HwordApp.ActorManager.Create(command, null);
            HncAction action = HwordActionManager.GetInstance().CreateAction(null, null, null, command.ActionId);
            typeof(HwordActor).GetProperty("Action", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(actor, action);
            typeof(HwordActor).GetProperty("IsInit", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(actor, true);

            Assert.True(HwordApp.ControlEngine.FrameSite.CheckDRMExecute(command, null));
            Assert.True(HwordActionManager.GetInstance().HasParam(command.ActionId));
            HncParameterSet set = new HncParameterSet(action.GetSetId());
            Assert.True(actor.GetDefault(ref set));
            Assert.Equal(1, actor.Modify(ref set));
            return actor.Execute(set);
        }
    }
}
