using System.Reflection;
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Office.Dlg;
using Hword.Actor;
using HncParameterSetModule;
using Xunit;

namespace Hword.Tests
{
    /// <summary>
    /// The style actors of Actor/Style/StyleDlg.cs: reached from their command names through the
    /// command factory and the actor factory, then the style pane option converter.
    /// </summary>
    public class ActorsStyleDlgTests
    {
        private static IActor ActorOf(string commandName)
        {
            Command command = new HwordCommandFactory().Create(commandName);
            return new HwordActorFactory().Create((command.Actor ?? command.Name) + "Actor");
        }

        [Fact]
        public void StyleCommandsReachTheirActors()
        {
            Assert.Equal("FormatStyleListActor", ActorOf("FormatStyleList").GetType().Name);
            Assert.Equal("WSStyleListActor", ActorOf("WSStyleList").GetType().Name);
            Assert.Equal("StyleRenameDlgActor", ActorOf("StyleRenameDlg").GetType().Name);
            Assert.Equal("StyleWSOptionActor", ActorOf("StyleWSOption").GetType().Name);
        }

        [Fact]
        public void StylePaneOptionHideBuiltInNameGoesToEngineItem527()
        {
            object actor = ActorOf("StyleWSOption");
            MethodInfo create = actor.GetType().GetMethod("OnCreateParameterSetConverter", BindingFlags.Instance | BindingFlags.NonPublic);
            IParameterSetConverter converter = (IParameterSetConverter)create.Invoke(actor, null);

            HncParameterSet dlgSet = new HncParameterSet(0);
            dlgSet.SetInt((int)Hword.Dlg.WSStyleOptionDlg.ItemId.IDC_CHECK_HideBuiltinName, (int)HncParameterSet.ParamType.UInt, 1);

            Assert.Equal(1, converter.ToEngineSet(dlgSet).GetInt(527));
        }
    }
}
