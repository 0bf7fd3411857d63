using Hnc.Controls;
using Hword.Actor;
using Hword.Updater;
using Hword.Updater.Page;
using HncParameterSetModule;
using Xunit;

namespace Hword.Tests
{
    /// <summary>
    /// The factories that InitApp hands to the framework, and the actor steps, as far as they run
    /// without HwordApp: HwordApp holds HwordAppMain, whose WPF Application field cannot load under
    /// Mono, so the command table itself is not reachable here.
    /// </summary>
    public class StartupChainTests
    {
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
            Assert.IsType<HwordDefaultUpdater>(factory.Create("NoSuchCommandUpdater"));
        }

        [Fact]
        public void ActorIsFoundByNameAndFallsBackToTheBaseActor()
        {
            HwordActorFactory factory = new HwordActorFactory();

            Assert.IsType<HwordFrameActor>(factory.Create("HwordFrameActor"));
            Assert.IsType<HwordActor>(factory.Create("NoSuchCommandActor"));
        }

        [Fact]
        public void ActorStepsRefuseToRunBeforeInit()
        {
            HwordActor actor = new HwordActor();
            HncParameterSet set = new HncParameterSet();

            Assert.False(actor.Init(null));
            Assert.Equal(0, actor.Modify(ref set));
            Assert.False(actor.Execute(set));
            Assert.False(actor.GetDefault(ref set));
        }
    }
}
