/*
 * Tests the Shape updaters without an HwordFrame. Each updater is created by its command name,
 * which is its class name without the "Updater" suffix, and its frame-free rule steps are called
 * through reflection. Call looks the method up on the declaring type it is given, so a base-class
 * member can be reached from a derived instance. The cases cover gradation list groups, gradient
 * type check states and the arrow size index formula.
 */
using System;
using System.Linq;
using System.Reflection;
using Hword.Updater;
using HncParameterSetModule;
using Xunit;
using GradientType = HwordDefine.HwordCoreDef.GradientType;

namespace Hword.Tests
{
    /// <summary>
    /// The Shape updaters, made by command name through HwordUpdaterFactory. HwordUpdater.Update and
    /// every rule that asks HwordFrame for the UI helper cannot run under Mono (HwordFrame holds a
    /// HwordFramePreview, a WPF Grid), so these tests call the rule steps that need no frame.
    /// </summary>
    public class UpdatersShapeTests
    {
        private static object Make(string command)
        {
            return new HwordUpdaterFactory().Create(command + "Updater");
        }

        /// <summary>
        /// Public and non-public instance methods are searched, so protected rule steps are
        /// reachable; the name must not be overloaded on that type.
        /// </summary>
        private static object Call(object target, Type declaring, string method, params object[] args)
        {
            MethodInfo m = declaring.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return m.Invoke(target, args);
        }

        [Fact]
        public void EveryShapeUpdaterIsFoundByItsCommandName()
        {
            Type[] types;
            try
            {
                types = typeof(HwordUpdater).Assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                // Types that derive from WPF types do not load under Mono; no updater is one.
                types = e.Types.Where(t => t != null).ToArray();
            }
            // The scan keeps concrete HwordUpdater classes in exactly Hword.Updater.Shape whose
            // names end in Updater and that have a public parameterless constructor.
            Type[] updaters = types
                .Where(t => t.Namespace == "Hword.Updater.Shape" && !t.IsAbstract && typeof(HwordUpdater).IsAssignableFrom(t) && t.Name.EndsWith("Updater") && t.GetConstructor(Type.EmptyTypes) != null)
                .ToArray();

            Assert.True(updaters.Length > 150);
            foreach (Type t in updaters)
                Assert.IsType(t, Make(t.Name.Substring(0, t.Name.Length - "Updater".Length)));
        }

        [Fact]
        public void GradationListGroupsAndGradientTypeButtons()
        {
            object list = Make("FillGradationList");
            Type listType = list.GetType();
            // IDC_Dark maps to group 1, and IDC_Bright, null and any other id fall to group 0. The
            // dark group lists 18 items.
            Assert.Equal(1, Call(list, listType, "OnGetGroupIndex", "IDC_Dark"));
            Assert.Equal(0, Call(list, listType, "OnGetGroupIndex", "IDC_Bright"));
            Assert.Equal(0, Call(list, listType, "OnGetGroupIndex", new object[] { null }));
            Assert.Equal(0, Call(list, listType, "OnGetGroupIndex", "IDC_Other"));
            Assert.Equal(18, Call(list, listType, "OnGetItemCount", "IDC_Dark"));

            object buttons = Make("FillGradientType");
            Type buttonsType = buttons.GetType();
            // A button is checked only when its id matches the current gradient type: Radar pairs
            // with CIRCLE and Square with RECTANGLE. A wrong pairing or an unknown id is left
            // unchecked.
            Assert.Equal(true, Call(buttons, buttonsType, "GetCheck", "IDC_Gradient_Linear", GradientType.GRADIENT_LINEAR));
            Assert.Equal(true, Call(buttons, buttonsType, "GetCheck", "IDC_Gradient_Radar", GradientType.GRADIENT_CIRCLE));
            Assert.Equal(true, Call(buttons, buttonsType, "GetCheck", "IDC_Gradient_Square", GradientType.GRADIENT_RECTANGLE));
            Assert.Equal(true, Call(buttons, buttonsType, "GetCheck", "IDC_Gradient_Path", GradientType.GRADIENT_SHAPE));
            Assert.Equal(false, Call(buttons, buttonsType, "GetCheck", "IDC_Gradient_Radar", GradientType.GRADIENT_LINEAR));
            Assert.Equal(false, Call(buttons, buttonsType, "GetCheck", "IDC_Unknown", GradientType.GRADIENT_LINEAR));
        }

        [Fact]
        public void ArrowSizeListIndexComesFromTheShapeArrowItems()
        {
            object start = Make("ArrowSizeStart");
            // GetArrowSizeIndex sits on the base class that start and end share, while the width
            // and length readers belong to each subclass.
            Type grid = start.GetType().BaseType;

            Func<object, HncParameterSet, object> index = (updater, set) => Call(updater, grid, "GetArrowSizeIndex",
                Call(updater, updater.GetType(), "GetArrowWidth", set), Call(updater, updater.GetType(), "GetArrowLength", set));

            // Start arrow: width is item 565, length item 564, index = width * 3 + length.
            HncParameterSet shape = new HncParameterSet();
            shape.SetUInt(565, 0, 1);
            shape.SetUInt(564, 0, 2);
            // Worked number: width 1 and length 2 give 1 * 3 + 2 = 5.
            Assert.Equal(5, index(start, shape));

            shape.SetUInt(564, 0, 3);
            // A length of 3 is out of range and an empty set has no arrow items; both give -1.
            Assert.Equal(-1, index(start, shape));
            Assert.Equal(-1, index(start, new HncParameterSet()));

            // End arrow: width is item 567, length item 566.
            HncParameterSet end = new HncParameterSet();
            end.SetUInt(567, 0, 2);
            end.SetUInt(566, 0, 0);
            // Width 2 and length 0 give 2 * 3 + 0 = 6, read from the end arrow's items.
            Assert.Equal(6, index(Make("ArrowSizeEnd"), end));
        }
    }
}
