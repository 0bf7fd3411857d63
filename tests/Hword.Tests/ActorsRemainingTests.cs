using Hnc.Controls;
using Hword.Actor;
using Xunit;

namespace Hword.Tests
{
    /// <summary>
    /// The last actors of part 1: the view actors of View/ViewActor.cs and the screenshot actors,
    /// each reached from its command name through the command factory and the actor factory.
    /// </summary>
    public class ActorsRemainingTests
    {
        private static IActor ActorOf(string commandName)
        {
            Command command = new HwordCommandFactory().Create(commandName);
            return new HwordActorFactory().Create((command.Actor ?? command.Name) + "Actor");
        }

        [Fact]
        public void SplitScreenAndZoomCommandsReachTheirActors()
        {
            Assert.Equal("SplitScreenVertActor", ActorOf("SplitScreenVert").GetType().Name);
            Assert.Equal("Zoom100Actor", ActorOf("Zoom100").GetType().Name);
        }

        [Fact]
        public void ScreenShotCommandsReachTheirActors()
        {
            Assert.Equal("InsertScreenShotActor", ActorOf("InsertScreenShot").GetType().Name);
            Assert.Equal("InsertScreenShotListActor", ActorOf("InsertScreenShotList").GetType().Name);
        }
    }
}
