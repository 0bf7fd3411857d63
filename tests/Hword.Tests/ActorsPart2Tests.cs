/*
 * Checks that command names reach the right actor types through the same chain the program uses,
 * then drives actor hooks that the engine would normally call, reaching their non-public methods
 * through reflection. ActorOf builds a fresh command factory and ActorManager on each call, so no
 * test depends on another's state. ConverterOf, ListSet and SpinSet instead create actors directly
 * by type name and invoke OnCreateParameterSetConverter or an OnGetParameterSet overload. The
 * converter tests feed a small dialog set in and read the resulting engine set back, and the
 * shape-map test checks the static index arithmetic against fixed numbers.
 */
using System;
using System.Linq;
using System.Reflection;
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Office.Dlg;
using Hword.Actor;
using Hword.Actor.Shape;
using HncParameterSetModule;
using Xunit;

namespace Hword.Tests
{
    /// <summary>
    /// Actors of Shape, Review, Chart, Table, Page and MailMerge: command name → HwordCommand →
    /// ActorManager → HwordActorFactory → actor, then the rules the actors compute without the
    /// engine (converters, the engine-set fix-up, the shape maps). The mail-merge query building
    /// reads HwordApp.Marker, which cannot load under Mono.
    /// </summary>
    public class ActorsPart2Tests
    {
        /// <summary>
        /// Namespace suffixes under Hword.Actor that the bulk test scans; a type in any other
        /// Hword.Actor namespace is ignored.
        /// </summary>
        private static readonly string[] Groups = { "Shape", "Review", "Chart", "Table", "Page", "MailMerge" };

        /// <summary>
        /// Creates the command from its name, then lets an ActorManager using HwordActorFactory
        /// pick the actor, the same route a command name takes here in every test; the second
        /// argument to Create is passed as null.
        /// </summary>
        private static IActor ActorOf(string commandName)
        {
            Command command = new HwordCommandFactory().Create(commandName);
            ActorManager manager = new ActorManager { ActorFactory = new HwordActorFactory() };
            return manager.Create(command, null);
        }

        [Theory]
        [InlineData("AlignBottom", "Hword.Actor.Shape.AlignBottomActor")]
        [InlineData("InsertMemo", "Hword.Actor.Review.InsertMemoActor")]
        [InlineData("ChartTextEditDlg", "Hword.Actor.Chart.ChartTextEditDlgActor")]
        [InlineData("InsertTableDlg", "Hword.Actor.Table.InsertTableDlgActor")]
        [InlineData("BreakPage", "Hword.Actor.Page.BreakPageActor")]
        [InlineData("NextRecord", "Hword.Actor.MailMerge.NextRecordActor")]
        public void CommandOfEachGroupReachesItsActor(string commandName, string actorType)
        {
            // Compares full type names, so the expected actor is named as text rather than
            // referenced as a type.
            Assert.Equal(actorType, ActorOf(commandName).GetType().FullName);
        }

        [Fact]
        public void EveryActorOfTheSixFoldersIsMadeFromItsCommandName()
        {
            // When some types in the assembly cannot be resolved, the catch below falls back to
            // the types that did load.
            Type[] loadable;
            try
            {
                loadable = typeof(HwordActor).Assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                // Types that name WPF cannot load under Mono; the factory skips them as well.
                loadable = e.Types.Where(t => t != null).ToArray();
            }
            // Keeps concrete IActor classes whose names end in Actor and that have a public
            // parameterless constructor, in one of the six namespaces; each of these must then be
            // buildable from its command name.
            Type[] actors = loadable
                .Where(t => t.Namespace != null && Groups.Any(g => t.Namespace == "Hword.Actor." + g))
                .Where(t => !t.IsAbstract && t.Name.EndsWith("Actor") && typeof(IActor).IsAssignableFrom(t)
                    && t.GetConstructor(Type.EmptyTypes) != null)
                .ToArray();

            // Guards against the scan finding nothing, or only a handful, after a namespace
            // change; the actual count is the failure message.
            Assert.True(actors.Length > 300, actors.Length.ToString());
            foreach (Type type in actors)
            {
                // The command name is the type name without its Actor suffix, so AlignBottomActor
                // gives AlignBottom; Assert.Same demands that exact type, not a subclass or
                // another type of similar name.
                Assert.Same(type, ActorOf(type.Name.Substring(0, type.Name.Length - "Actor".Length)).GetType());
            }
        }

        /// <summary>
        /// Unlike ActorOf, this builds the actor by its type name and calls the non-public
        /// converter hook through reflection.
        /// </summary>
        private static IParameterSetConverter ConverterOf(string actorName)
        {
            object actor = new HwordActorFactory().Create(actorName);
            MethodInfo create = actor.GetType().GetMethod("OnCreateParameterSetConverter", BindingFlags.Instance | BindingFlags.NonPublic);
            return (IParameterSetConverter)create.Invoke(actor, null);
        }

        [Fact]
        public void ChartDataConverterMapsDialogItemsToEngineItemsBothWays()
        {
            // Dialog item 0 is expected at engine item 512 and dialog item 4 at 516, and back
            // again; engine item 513 must stay absent.
            IParameterSetConverter converter = ConverterOf("ChartDataDlgActor");
            HncParameterSet dlgSet = new HncParameterSet(0);
            dlgSet.SetInt(0, 4, 7);
            dlgSet.SetString(4, "B2:C9");

            HncParameterSet engineSet = converter.ToEngineSet(dlgSet);
            Assert.Equal(7, engineSet.GetInt(512));
            Assert.Equal("B2:C9", engineSet.GetString(516));
            Assert.False(engineSet.ItemExist(513));

            HncParameterSet back = converter.ToDlgSet(engineSet);
            Assert.Equal(7, back.GetInt(0));
            Assert.Equal("B2:C9", back.GetString(4));
        }

        [Fact]
        public void InsertTableConverterSkipsDialogItemThreeAndEngineWidthIsScaled()
        {
            // A separate actor instance is made for OnUpdateEngineSet, since ConverterOf creates
            // its own instance.
            IActor actor = new HwordActorFactory().Create("InsertTableDlgActor");
            IParameterSetConverter converter = ConverterOf("InsertTableDlgActor");
            HncParameterSet dlgSet = new HncParameterSet(0);
            // Dialog items 2, 3 and 4 are filled, but only 2 and 4 reach the engine, as 514 and
            // 515; item 3 is dropped, which the item count of 2 confirms.
            dlgSet.SetInt(2, 5, 3);
            dlgSet.SetInt(3, 5, 99);
            dlgSet.SetInt(4, 5, 25400);

            HncParameterSet engineSet = converter.ToEngineSet(dlgSet);
            Assert.Equal(3, engineSet.GetInt(514));
            Assert.Equal(25400, engineSet.GetInt(515));
            Assert.Equal(2, engineSet.GetItemCount());

            // OnUpdateEngineSet rescales the width in place: 25400 becomes 25.
            MethodInfo update = actor.GetType().GetMethod("OnUpdateEngineSet", BindingFlags.Instance | BindingFlags.NonPublic);
            update.Invoke(actor, new object[] { engineSet });
            Assert.Equal(25, engineSet.GetInt(515));

            // A width of -1 comes through the update unchanged, so the negative value passes as a
            // mark rather than being scaled.
            engineSet.SetInt(515, 5, -1);
            update.Invoke(actor, new object[] { engineSet });
            Assert.Equal(-1, engineSet.GetInt(515));
        }

        [Fact]
        public void MailMergeConvertersKeepTheirDirection()
        {
            // Dialog item 1 feeds the data-link converter; its reverse direction must yield an
            // empty set.
            HncParameterSet dlgSet = new HncParameterSet(0);
            dlgSet.SetString(1, "Sheet1");

            // The data-link dialog sends its table name to the engine only.
            IParameterSetConverter dataLink = ConverterOf("OpenDataLinkAttributeDlgActor");
            HncParameterSet engineSet = dataLink.ToEngineSet(dlgSet);
            Assert.Equal("Sheet1", engineSet.GetString(HwordActionWrapperModule.MailMerge.MailMergeId.FileName));
            Assert.Equal(0, dataLink.ToDlgSet(engineSet).GetItemCount());

            // The merge-to-printer dialog reads and writes its record range (direction 3).
            IParameterSetConverter print = ConverterOf("MergePrintDlgActor");
            // Items 0 and 1 hold the two ends of the record range, 2 and 5, and must survive a
            // round trip from dialog to engine and back.
            HncParameterSet range = new HncParameterSet(0);
            range.SetInt(0, 4, 2);
            range.SetInt(1, 4, 5);
            HncParameterSet back = print.ToDlgSet(print.ToEngineSet(range));
            Assert.Equal(2, back.GetInt(0));
            Assert.Equal(5, back.GetInt(1));
        }

        /// <summary>
        /// Calls the two-argument OnGetParameterSet with 0 first and the list index second, the set
        /// a list selection would send.
        /// </summary>
        private static HncParameterSet ListSet(string actorName, int itemIndex)
        {
            object actor = new HwordActorFactory().Create(actorName);
            MethodInfo get = actor.GetType().GetMethod("OnGetParameterSet", BindingFlags.Instance | BindingFlags.NonPublic);
            return (HncParameterSet)get.Invoke(actor, new object[] { 0, itemIndex });
        }

        [Fact]
        public void PositionListsMapTheirIndexToAlignmentValues()
        {
            // Book layout offers inside and outside first; other indexes are stored as they are.
            Assert.Equal((int)HwordDefine.HwordCoreDef.HorizontalAlignment.PICTURE_HORIZONTAL_ALIGNMENT_OUTSIDE,
                ListSet("HorizontalBookLayoutComboActor", 1).GetInt(516));
            // Index 7 has no mapping and is stored as 7 at item 516.
            Assert.Equal(7, ListSet("HorizontalBookLayoutComboActor", 7).GetInt(516));

            Assert.Equal((int)HwordDefine.HwordCoreDef.VerticalAlignment.PICTURE_VERTICAL_ALIGNMENT_BOTTOM,
                ListSet("VerticalFitnessComboActor", 2).GetInt(520));

            // The wrap-style list stores its index unmapped.
            Assert.Equal(4, ListSet("WrappingTextActor", 4).GetInt(538));
        }

        /// <summary>
        /// Asks for the overload that takes one double, the form in which a spin box value arrives.
        /// </summary>
        private static HncParameterSet SpinSet(string actorName, double value)
        {
            object actor = new HwordActorFactory().Create(actorName);
            MethodInfo get = actor.GetType().GetMethod("OnGetParameterSet", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(double) }, null);
            return (HncParameterSet)get.Invoke(actor, new object[] { value });
        }

        [Fact]
        public void ClearedRelativePositionSpinsSendZero()
        {
            // A cleared spin box reports NaN; the percentage is sent as a fraction.
            Assert.Equal(0.25f, SpinSet("HorizontalRelativePositionSpinActor", 25).GetFloat(514));
            // A NaN value, as a cleared box reports it, must give 0 rather than pass NaN on; the
            // vertical spin writes under the VERTICAL_POSITION item.
            Assert.Equal(0f, SpinSet("HorizontalRelativePositionSpinActor", double.NaN).GetFloat(514));
            Assert.Equal(0f, SpinSet("VerticalRelativePositionSpinActor", double.NaN)
                .GetFloat((int)HwordAppModule.VerticalAbsolutePositionProperty.VERTICAL_POSITION));
        }

        [Fact]
        public void ShapeMapsTurnGroupAndItemIntoOneIndex()
        {
            // Group 2, item 5 merges to 62; group 8 is out of range and gives -1, and the start
            // position asked for group -1 falls back to 0.
            Assert.Equal(62, ChangeShapeMap.GetMergedIndex(2, 5));
            Assert.Equal(-1, ChangeShapeMap.GetMergedIndex(8, 0));
            Assert.Equal(0, ChangeShapeMap.GetGroupStartPos(-1));
            Assert.Equal(7, ChangeShapeMap.GetMap()["IDC_ExecuteButtonShape"]);

            // InsertShapeMap has its own offsets: group 3 starts at 71, and the out-of-range group
            // 9 gives 0; each map also gives control ids their merged index.
            Assert.Equal(71, InsertShapeMap.GetGroupStartPos(3));
            Assert.Equal(0, InsertShapeMap.GetGroupStartPos(9));
            Assert.Equal(0, InsertShapeMap.GetMap()["IDC_LineShape"]);
        }
    }
}
