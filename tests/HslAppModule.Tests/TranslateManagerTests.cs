/*
 * Checks HslTranslateManager's four boolean flags. A manager built with null starts with all of
 * them false, and each setter changes only its own getter.
 */
using Xunit;

namespace HslAppModule.Tests
{
    public class TranslateManagerTests
    {
        [Fact]
        public void NewManagerIsLoggedOutWithNoSessionAndNoCheck()
        {
            HslTranslateManager manager = new HslTranslateManager(null);
            Assert.False(manager.GetLogin());
            Assert.False(manager.GetValidSession());
            Assert.False(manager.IsCheckValidSession());
            Assert.False(manager.IsCancelSessionCheck());
        }

        [Fact]
        public void EachFlagIsSetOnItsOwn()
        {
            HslTranslateManager manager = new HslTranslateManager(null);
            manager.SetValidSession(true);
            Assert.True(manager.GetValidSession());
            // Setting the session flag does not log in.
            Assert.False(manager.GetLogin());

            manager.SetCheckValidSession(true);
            manager.SetCancelSessionCheck(true);
            // Clearing the session flag leaves the check and cancel flags set.
            manager.SetValidSession(false);
            Assert.True(manager.IsCheckValidSession());
            Assert.True(manager.IsCancelSessionCheck());
            Assert.False(manager.GetValidSession());

            manager.SetLogin(true);
            Assert.True(manager.GetLogin());
        }
    }
}
