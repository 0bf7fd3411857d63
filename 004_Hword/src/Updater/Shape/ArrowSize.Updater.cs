/*
 * Keeps the start-arrow and end-arrow size controls in step with the current shape selection.
 * ArrowSizeUpdater fetches the shape parameter set, asks the subclass hooks GetArrowWidth and
 * GetArrowLength for two small codes, and folds them into one list index from 0 to 8. It returns
 * -1 when either code is missing or out of range. The Start and End subclasses differ only in
 * which parameter items they read and which action number gates enabling. The button subclasses
 * push that enabled state and index into a named list inside a button, then copy the matching
 * item's image onto the button face.
 */
namespace Hword.Updater.Shape
{
    using System.Collections.Generic;
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    using HncParameterSetModule;
    using HwordAppModule;
    using HwordDefine;
    using Hword.Util;

    /// <summary>
    /// Base for both arrow ends. Its own hooks return -1, so when used directly every path ends in
    /// index -1.
    /// </summary>
    class ArrowSizeUpdater : HwordSelectEditableUpdater
    {
        /// <summary>
        /// Maps width and length codes, each from 0 to 2, to width * 3 + length, which reads a
        /// 3-by-3 grid row by row. Width 1 with length 2 gives 5, and width 2 with length 0 gives
        /// 6. Any code outside 0 to 2 yields -1, including the -1 the hooks return for a missing
        /// item.
        /// </summary>
        private int GetArrowSizeIndex(int arrowWidth, int arrowLength)
        {
            switch (arrowWidth)
            {
                case 0:
                    switch (arrowLength)
                    {
                        case 0:
                            return 0;
                        case 1:
                            return 1;
                        case 2:
                            return 2;
                        default:
                            return -1;
                    }
                    break;
                case 1:
                    switch (arrowLength)
                    {
                        case 0:
                            return 3;
                        case 1:
                            return 4;
                        case 2:
                            return 5;
                        default:
                            return -1;
                    }
                    break;
                case 2:
                    switch (arrowLength)
                    {
                        case 0:
                            return 6;
                        case 1:
                            return 7;
                        case 2:
                            return 8;
                        default:
                            return -1;
                    }
                    break;
                default:
                    return -1;
            }
        }
        /// <summary>
        /// Hooks that each arrow end overrides to read its width and length codes from the shape
        /// set. The defaults return -1, which GetArrowSizeIndex turns into index -1.
        /// </summary>
        protected virtual int GetArrowWidth(HncParameterSet set)
        {
            return -1;
        }
        protected virtual int GetArrowLength(HncParameterSet set)
        {
            return -1;
        }
        /// <summary>
        /// Returns -1 when there is no UI helper or when a table object is selected. Every other
        /// selection type, listed or not, falls into the shared branch that reads the shape
        /// parameter set and maps its arrow codes. The id argument is not read.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null) return -1;
            int selectIndex = -1;
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy markerProxy = frame.Marker;
            SelectionType selType = markerProxy.GetSelectionType();
            switch (selType)
            {
                case SelectionType.SELECTION_TYPE_PICTURE:
                case SelectionType.SELECTION_TYPE_CHART:
                case SelectionType.SELECTION_TYPE_CHAIN:
                case SelectionType.SELECTION_TYPE_GRAPHIC:
                case SelectionType.SELECTION_TYPE_GROUP:
                case SelectionType.SELECTION_TYPE_EQU:
                case SelectionType.SELECTION_TYPE_WORDART:
                case SelectionType.SELECTION_TYPE_WANBAO:
                case SelectionType.SELECTION_TYPE_OLEOBJECT:
                case SelectionType.SELECTION_TYPE_THREE_D:
                case SelectionType.SELECTION_TYPE_CONNECTOR:
                case SelectionType.SELECTION_TYPE_DIAN_ZI:
                case SelectionType.SELECTION_TYPE_SIGNATUREANNO:
                case SelectionType.SELECTION_TYPE_GIF:
                case SelectionType.SELECTION_TYPE_SVG:
                case SelectionType.SELECTION_TYPE_LABEL:
                case SelectionType.SELECTION_TYPE_SHAPE:
                case SelectionType.SELECTION_TYPE_TEXTBOX:
                case SelectionType.SELECTION_TYPE_COMMENTSLINE:
                case SelectionType.SELECTION_TYPE_MATRIX:
                case SelectionType.SELECTION_TYPE_FIGURE:
                case SelectionType.SELECTION_TYPE_SHAPECOLLECTION:
                case SelectionType.SELECTION_TYPE_EXTEND:
                default:
                    // Both hooks run before Dispose, so they see a live set, and nothing read from
                    // it is kept past this block.
                    HncParameterSet paramSet = uiHelper.GetParameterSet(ParameterType.PARAMETERTYPE_SHAPE, -1, -1);
                    int arrowWidth = GetArrowWidth(paramSet);
                    int arrowLength = GetArrowLength(paramSet);

                    selectIndex = GetArrowSizeIndex(arrowWidth, arrowLength);

                    paramSet.Dispose();
                    paramSet = null;
                    break;
                case SelectionType.SELECTION_TYPE_TABLE_OBJECT:
                    break;
            }

            return selectIndex;
        }
    }

    class ArrowSizeStartUpdater : ArrowSizeUpdater
    {
        /// <summary>
        /// Reads the start arrow's width from item 565 and, in GetArrowLength, its length from item
        /// 564, casting the unsigned value to int. An absent item gives -1.
        /// </summary>
        protected override int GetArrowWidth(HncParameterSet set)
        {
            if (set.ItemExist(565))
            {
                return (int)set.GetUInt(565);
            }

            return -1;
        }

        protected override int GetArrowLength(HncParameterSet set)
        {
            if (set.ItemExist(564))
            {
                return (int)set.GetUInt(564);
            }

            return -1;
        }

        /// <summary>
        /// Enabled only when the action manager reports that action 55634 can run for the active
        /// frame's marker, view proxy and document. The statused output is filled but not used.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            bool canDo = false;
            bool statused = false;
            HwordActionManager.GetInstance().UpdateAction(HwordFrameManager.Instance.ActiveFrame.Marker, HwordFrameManager.Instance.ActiveFrame.ActiveView.GetViewProxy(), HwordFrameManager.Instance.ActiveFrame.Document, 55634, ref canDo, ref statused);

            return canDo;
        }
    }

    /// <summary>
    /// Drives a button holding the list named IDC_LineBeginSizeList, looked up through button.Find,
    /// and shows the image of the list's chosen item as the button face.
    /// </summary>
    class ArrowSizeStartButtonUpdater : ArrowSizeStartUpdater
    {
        /// <summary>
        /// Resets the button face to the list's first item without consulting the selection. It
        /// does nothing if the widget is not a Button or holds no such list.
        /// </summary>
        protected override void ForcedUpdate(Hnc.Controls.Widgets.Widget widget)
        {
            Hnc.Controls.Widgets.Button button = widget as Hnc.Controls.Widgets.Button;
            if (button == null) return;

            Hnc.Controls.Widgets.List list = button.Find("IDC_LineBeginSizeList", true) as Hnc.Controls.Widgets.List;
            if (list == null) return;

            button.Image = list.GetItemAt(0).Image;
        }
        /// <summary>
        /// Enabling and selection are pushed into the list first, so the image lookup below uses
        /// the freshly computed index.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null) return;
            Hnc.Controls.Widgets.Button button = widget as Hnc.Controls.Widgets.Button;
            if (button == null) return;

            Hnc.Controls.Widgets.List list = button.Find("IDC_LineBeginSizeList", true) as Hnc.Controls.Widgets.List;
            if (list == null) return;

            list.IsEnabled = OnIsEnabled();
            list.SelectedIndex = OnGetSelectedIndex("");
            // This tests the button widget's own enabled state, not the list state set just above.
            // A disabled button always shows item 0's image.
            if (!widget.IsEnabled)
            {
                button.Image = list.GetItemAt(0).Image;
            }
            else
            {
                button.Image = list.GetItemAt(list.SelectedIndex).Image;
            }
        }
    }

    /// <summary>
    /// Reads item 567 as the end arrow's width and item 566 as its length, the two items after the
    /// start arrow's 565 and 564.
    /// </summary>
    class ArrowSizeEndUpdater : ArrowSizeUpdater
    {
        protected override int GetArrowWidth(HncParameterSet set)
        {
            if (set.ItemExist(567))
            {
                return (int)set.GetUInt(567);
            }

            return -1;
        }

        protected override int GetArrowLength(HncParameterSet set)
        {
            if (set.ItemExist(566))
            {
                return (int)set.GetUInt(566);
            }

            return -1;
        }

        /// <summary>
        /// Same check as the start arrow, but for action 55635.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            bool canDo = false;
            bool statused = false;
            HwordActionManager.GetInstance().UpdateAction(HwordFrameManager.Instance.ActiveFrame.Marker, HwordFrameManager.Instance.ActiveFrame.ActiveView.GetViewProxy(), HwordFrameManager.Instance.ActiveFrame.Document, 55635, ref canDo, ref statused);

            return canDo;
        }
    }

    /// <summary>
    /// Mirror of ArrowSizeStartButtonUpdater, bound to the list named IDC_LineEndSizeList and to
    /// the end arrow's items and action.
    /// </summary>
    class ArrowSizeEndButtonUpdater : ArrowSizeEndUpdater
    {
        protected override void ForcedUpdate(Hnc.Controls.Widgets.Widget widget)
        {
            Hnc.Controls.Widgets.Button button = widget as Hnc.Controls.Widgets.Button;
            if (button == null) return;

            Hnc.Controls.Widgets.List list = button.Find("IDC_LineEndSizeList", true) as Hnc.Controls.Widgets.List;
            if (list == null) return;

            button.Image = list.GetItemAt(0).Image;
        }
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null) return;
            Hnc.Controls.Widgets.Button button = widget as Hnc.Controls.Widgets.Button;
            if (button == null) return;

            Hnc.Controls.Widgets.List list = button.Find("IDC_LineEndSizeList", true) as Hnc.Controls.Widgets.List;
            if (list == null) return;

            // Same order as the start button: state and index first, then the image from item 0 or
            // from the selected item.
            list.IsEnabled = OnIsEnabled();
            list.SelectedIndex = OnGetSelectedIndex("");
            if (!widget.IsEnabled)
            {
                button.Image = list.GetItemAt(0).Image;
            }
            else
            {
                button.Image = list.GetItemAt(list.SelectedIndex).Image;
            }
        }
    }
}
