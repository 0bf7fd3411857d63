/*
 * Checks HwpDlgFactory and the engine's dialog-manager lifecycle. The factory matches only the
 * exact, case-sensitive assembly name, creates dialogs by class name on its own engine, and
 * resolves dialog types by name. Creating a second manager on one engine replaces the first and
 * clears its control manager, and releasing clears the engine's reference.
 */
using Hnc.Office.Dlg;
using Hwp.Dlg;
using Xunit;

namespace Hwp.Dlg.Tests
{
    // The dialog manager is static: the classes that make one run one after another.
    [Collection("XDialogManager")]
    public class FactoryTests
    {
        [Fact]
        public void Factory_searches_only_the_Hwp_Dlg_assembly()
        {
            // The factory itself serves as the assembly comparer; 0 means a match.
            IDlgAssemblyComparer comparer = new HwpDlgFactory(new HwpControlEngine(null));
            Assert.Equal(0, comparer.Compare("Hwp.Dlg"));
            Assert.NotEqual(0, comparer.Compare("Hword"));
            // Case matters: the lower-case name does not match.
            Assert.NotEqual(0, comparer.Compare("hwp.dlg"));
        }

        [Fact]
        public void Factory_creates_a_dialog_by_its_class_name()
        {
            var engine = new HwpControlEngine(null);
            var factory = new HwpDlgFactory(engine);

            var dlg = factory.Create("SplitCellDlg");

            Assert.NotNull(dlg);
            Assert.Equal("SplitCellDlg", dlg.GetType().Name);
            Assert.Same(engine, dlg.Engine);
            // An unknown name gives null rather than an exception.
            Assert.Null(factory.Create("NoSuchDlg"));
        }

        [Fact]
        public void Host_chain_registers_the_agent_with_the_control_manager_once_per_engine_set()
        {
            var engine = new HwpControlEngine(null);
            HwpControlEngine.CreateXDialogManager(engine);
            var first = engine.XDialogManager;
            // The manager's own agent must be registered with its control manager.
            Assert.Contains(first.GetXControlAgent(), first.GetXControlManager().GetAgents());

            HwpControlEngine.CreateXDialogManager(engine);
            Assert.NotSame(first, engine.XDialogManager);
            // Replacing a manager releases the old one's control manager, which returns null
            // afterwards.
            Assert.Null(first.GetXControlManager());

            // The release is static, takes no engine, and still clears this engine's reference.
            HwpControlEngine.ReleaseXDialogManager();
            Assert.Null(engine.XDialogManager);
        }

        [Theory]
        [InlineData("SetupPaperDlg")]
        [InlineData("HwpInsertTableRowColumnDlg")]
        [InlineData("HyperlinkDlg")]
        [InlineData("ManageBibliographyDlg")]
        [InlineData("XmlOpenDlg")]
        [InlineData("PresentRangeDlg")]
        [InlineData("DocSecurityDlg")]
        [InlineData("ComposeCircleDlg")]
        public void Dialogs_with_their_own_logic_are_found_by_name(string name)
        {
            // FindType is called on a factory built over a plain Engine rather than an
            // HwpControlEngine.
            var factory = new HwpDlgFactory(new Hnc.Controls.Engine());
            Assert.Equal(name, factory.FindType(name).Name);
        }
    }
}
