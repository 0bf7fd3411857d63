using System.Reflection;
using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Office.Dlg;
using Hword.Actor;
using Hword.Dlg;
using HncParameterSetModule;
using Xunit;

namespace Hword.Tests
{
    /// <summary>
    /// The file, print and document dialog actors of XXXDlgActor.cs: reached from their command
    /// names, and the print dialog's hand-written write-back to the engine set.
    /// </summary>
    public class ActorsXXXDlgTests
    {
        private static IActor ActorOf(string commandName)
        {
            Command command = new HwordCommandFactory().Create(commandName);
            return new HwordActorFactory().Create((command.Actor ?? command.Name) + "Actor");
        }

        [Fact]
        public void FileAndPrintCommandsReachTheirActors()
        {
            Assert.Equal("PrintDlgActor", ActorOf("PrintDlg").GetType().Name);
            Assert.Equal("DocStatisticsDlgActor", ActorOf("DocStatisticsDlg").GetType().Name);
            Assert.Equal("SavePdfSettingActor", ActorOf("SavePdfSetting").GetType().Name);
            Assert.IsAssignableFrom(ActorOf("OpenDlg").GetType(), ActorOf("OpenButton"));
        }

        [Fact]
        public void PrintWriteBackTurnsFlagsIntoIntsAndLetsTheLaterCopyCountWin()
        {
            object actor = ActorOf("PrintDlg");
            MethodInfo create = actor.GetType().GetMethod("OnCreateParameterSetConverter", BindingFlags.Instance | BindingFlags.NonPublic);
            IParameterSetConverter converter = (IParameterSetConverter)create.Invoke(actor, null);

            HncParameterSet dlgSet = new HncParameterSet(0);
            dlgSet.SetUInt((int)PrintDlg_HWord_Params.PRINT_COLLATE, 9, 1);
            dlgSet.SetString((int)PrintDlg_HWord_Params.PRINT_COPIES, "2");
            dlgSet.SetString((int)PrintDlg_HWord_Params.PROP_NAME_PRINT_COPIES, "3");

            HncParameterSet engineSet = converter.ToEngineSet(dlgSet);
            Assert.Equal(1, engineSet.GetInt(Hwp.Print_Params.PD_PRINT_COLLATE));
            Assert.False(engineSet.ItemExist(Hwp.Print_Params.PD_PRINT_REVERSE));
            Assert.Equal("3", engineSet.GetString(Hwp.Print_Params.DRV_PROP_NAME_PRINTCOUNT));
        }
    }
}
