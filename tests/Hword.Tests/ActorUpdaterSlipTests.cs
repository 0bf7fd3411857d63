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
    /// Rules that mended actor slips rest on, reached from the command name as the program joins
    /// them. The other mends (zoom list, clip art, text-box gallery) need HwordFrame, a WPF type,
    /// and cannot run under Mono.
    /// </summary>
    public class ActorUpdaterSlipTests
    {
        [Fact]
        public void TwoLinesInOneKeepsTheBracketKindThroughTheDialog()
        {
            Command command = new HwordCommandFactory().Create("TwoLinesInOneDlg");
            IActor actor = new ActorManager { ActorFactory = new HwordActorFactory() }.Create(command, null);
            MethodInfo create = actor.GetType().GetMethod("OnCreateParameterSetConverter", BindingFlags.Instance | BindingFlags.NonPublic);
            IParameterSetConverter converter = (IParameterSetConverter)create.Invoke(actor, null);

            // Engine kinds 1 to 4 are the four brackets and 0 is none; OK on the dialog sends the
            // same kind back.
            for (int kind = 0; kind <= 4; kind++)
            {
                HncParameterSet engineSet = new HncParameterSet(0);
                engineSet.SetString(514, "ab");
                engineSet.SetInt(512, 5, 1);
                engineSet.SetInt(513, 5, kind);

                HncParameterSet dlgSet = converter.ToDlgSet(engineSet);
                Assert.Equal(kind == 0 ? 0 : 1, dlgSet.GetInt(1));

                HncParameterSet back = converter.ToEngineSet(dlgSet);
                Assert.Equal(kind, back.GetInt(513));
                Assert.Equal(1, back.GetInt(512));
            }
        }
    }
}
