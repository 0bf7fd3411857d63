/*
 * Runs the chosen combo entry as an engine action. The item's Tag becomes the item index and the
 * group is fixed at 0. The set comes from the inherited OnGetParameterSet, and ExecuteSetAction
 * runs it on the active frame.
 */
using Hnc.Controls.Widgets;
using HncParameterSetModule;

namespace Hword.Actor.Chart {
    class ChartSelectedComboActor : HwordSelectEditableActor {
        public ChartSelectedComboActor() {
            ParameterType = HwordAppModule.ParameterType.Item;
        }

        /// <summary>
        /// Each guard below returns false without executing anything: null args, no active frame, a
        /// sender that is not ISelectEditable, no selection, or no item at the index.
        /// </summary>
        protected override bool OnRun(Hnc.Controls.RunEventArgs args) {
            if (args == null) {
                return false;
            }

            HwordFrame focusFrame = HwordFrameManager.Instance.ActiveFrame;
            if (focusFrame == null) {
                return false;
            }

            ISelectEditable widget = args.Sender as ISelectEditable;
            if (widget == null) {
                return false;
            }

            int selectedIndex = widget.SelectedIndex;
            if (selectedIndex == -1) {
                return false;
            }

            Hnc.Controls.Data dat = widget.GetItemAt(selectedIndex);
            if (dat == null) {
                return false;
            }

            int groupIndex = 0;
            // The item is identified by its Tag rather than its list position. The unboxing cast
            // throws if Tag is null or is not a boxed int.
            int itemIndex = (int)dat.Tag;

            HncParameterSet set =
                (HncParameterSetModule.HncParameterSet)OnGetParameterSet(groupIndex, itemIndex);

            // The action's result becomes the run's result, and the set is disposed after
            // execution in either case.
            bool res = focusFrame.ExecuteSetAction(
                ActionId, set);

            set.Dispose();
            set = null;

            return res;
        }
    }
}
