/*
 * Updates the text-direction control for the selected shape, next to three vertical-alignment
 * updaters that add nothing to HwordUpdater. ShapeTextDirectionUpdater clears the selection and
 * disables the control for pictures, table objects and line shapes. For other selections it reads
 * item 2 of nested set 554 and remaps it to a list index.
 */
namespace Hword.Updater.Shape
{
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    using HncParameterSetModule;
    using HwordAppModule;
    using HwordDefine;
    using Hword.Util;

    class ShapeTextVerticalBotUpdater : HwordUpdater
    {

    }

    class ShapeTextVerticalMidUpdater : HwordUpdater
    {

    }

    class ShapeTextVerticalTopUpdater : HwordUpdater
    {

    }
    class ShapeTextDirectionUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            ISelectEditable editable = widget as ISelectEditable;
            if (editable == null) return;
            // Cleared first, so every early return leaves no stale choice shown.
            editable.SelectedIndex = -1;
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy markerProxy = frame.Marker;
            SelectionType selType = markerProxy.GetSelectionType();
            if (selType == SelectionType.SELECTION_TYPE_PIC || selType == SelectionType.SELECTION_TYPE_TABLE_OBJECT)
            {
                editable.IsEnabled = false;
                return;
            }
            // This method only ever sets IsEnabled to false. For other selections it leaves the
            // enabled state as it was.
            if (markerProxy.IsLineShapeType())
            {
                editable.IsEnabled = false;
                return;
            }
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null) return;
            HncParameterSet paramSet = uiHelper.GetParameterSet(ParameterType.PARAMETERTYPE_SHAPE, -1, -1);
            if (paramSet.ItemExist(554))
            {
                HncParameterSet rose = paramSet.GetItemSet(554);
                if (rose.ItemExist(2))
                {
                    int mpos = rose.GetInt(2);
                    // Stored values 1, 2, 3 and 4 become indexes 2, 3, 4 and 1, so a stored 4
                    // selects index 1. Any other value is used unchanged.
                    switch (mpos)
                    {
                        case 4:
                            mpos = 1;
                            break;
                        case 1:
                            mpos = 2;
                            break;
                        case 2:
                            mpos = 3;
                            break;
                        case 3:
                            mpos = 4;
                            break;
                        default:
                            break;
                    }
                    editable.SelectedIndex = mpos;
                }
                rose.Dispose();
                rose = null;
            }
            paramSet.Dispose();
            paramSet = null;
        }
    }
}
