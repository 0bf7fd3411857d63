/*
 * Customizes the word processor's context menus. It registers which menu resource each numeric
 * context id opens. Each time a menu is about to show, it hides or reveals items to match what the
 * active frame's marker reports at the caret. OnInit fills the id-to-name map once and hands it to
 * the base class. OnModify sends each id to helper methods that each toggle one group of commands,
 * and ids it does not handle go to the base class. The helpers read state only from the marker
 * proxy and the framework options, and change only the menu they are given.
 */
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hnc.Office.Controls.Manager;
using HwordAppModule;
using HncParameterSetModule;


namespace Hword
{
    public sealed class HwordContextMenuManager : OfficeContextMenuManager
    {
        public HwordContextMenuManager(Engine engine) : base(engine)
        {
        }


        protected override void OnInit(IDictionary<int, string> menuMap)
        {
            // A null map returns before base.OnInit, so the base class registers nothing either.
            if (menuMap == null)
            {
                return;
            }

            // Ids 0 and 206 both open the caret menu; ids 203 and 204 take their menu names from
            // Strings values rather than literals.
            menuMap.Add(0, "IDC_Caret");
            menuMap.Add(201, "IDC_Shape");
            menuMap.Add(202, "IDC_Table");
            menuMap.Add(203, Strings.Row);
            menuMap.Add(204, Strings.Column);
            menuMap.Add(205, "IDC_Cells");
            menuMap.Add(206, "IDC_Caret");
            menuMap.Add(207, "IDC_Multi");
            menuMap.Add(208, "IDC_BlockText");
            menuMap.Add(209, "IDC_Picture");
            menuMap.Add(210, "IDC_Chart");
            menuMap.Add(211, "IDC_InsertObject");
            menuMap.Add(212, "IDC_LinkedObject");
            menuMap.Add(213, "IDC_HorizontalLine");
            menuMap.Add(215, "IDC_InCells");
            menuMap.Add(216, "IDC_InEquation");
            menuMap.Add(217, "IDC_InBlockEquation");
            menuMap.Add(218, "IDC_ChartTitleMenu");
            menuMap.Add(219, "IDC_ChartAxisTitleMenu");
            menuMap.Add(220, "IDC_ChartSeriesMenu");
            menuMap.Add(221, "IDC_ChartLegendMenu");
            menuMap.Add(222, "IDC_ChartAxisMenu");
            menuMap.Add(223, "IDC_ChartDataLabelMenu");
            menuMap.Add(224, "IDC_ChartGridMenu");
            menuMap.Add(225, "IDC_ChartLineMenu");
            menuMap.Add(226, "IDC_ChartPanelMenu");
            menuMap.Add(227, "IDC_ChartFloorMenu");
            menuMap.Add(228, "IDC_ChartSideWallMenu");
            menuMap.Add(229, "IDC_ChartBackWallMenu");
            menuMap.Add(230, "IDC_ChartWallMenu");
            menuMap.Add(231, "IDC_ChartEtc");
            menuMap.Add(232, "IDC_MultiSelect");
            menuMap.Add(233, "IDC_StatusBarMenu");
            menuMap.Add(234, "IDC_PreviewStatusBarMenu");
            menuMap.Add(235, "IDC_DDListPopup");
            menuMap.Add(236, "IDC_Frame");
            menuMap.Add(238, "IDC_ChartTrendlineMenu");
            menuMap.Add(239, "IDC_ChartTrendlineLabelMenu");
            menuMap.Add(240, "IDC_ChartUpBarMenu");
            menuMap.Add(241, "IDC_ChartDownBarMenu");
            menuMap.Add(242, "IDC_ChartDropLineMenu");
            menuMap.Add(243, "IDC_ChartHiLowLineMenu");
            menuMap.Add(244, "IDC_ChartSeriesLineMenu");
            menuMap.Add(245, "IDC_ChartErrorBarMenu");

            // The base class receives the same map after these entries are in it.
            base.OnInit(menuMap);
        }

        /// <summary>
        /// Modify the context menu as desired.
        /// </summary>
        /// <param name="contextMenu">context menu instance</param>
        protected override void OnModify(ContextMenu contextMenu, int id, ulong style)
        {
            // Any tooltip is hidden before the menu is adjusted, and only when the active frame
            // has a window.
            HwordFrame hwordFrame = HwordFrameManager.Instance.ActiveFrame;
            if (hwordFrame.FrameWindow != null)
            {
                hwordFrame.FrameWindow.Engine.Framework.HideToolTip();
            }
            HwordMarkerProxy marker = hwordFrame.Marker;
            // Each handled id calls only its own helpers and never reaches base.OnModify. For
            // example, 215 (IDC_InCells) updates field, formula and hyperlink items, while 236
            // (IDC_Frame) updates only frame items.
            switch (id)
            {
                case 215:
                    UpdateFieldMenuItems(contextMenu, marker);
                    UpdateFormulaMenuItems(contextMenu, marker);
                    UpdateHyperlinkMenuItems(contextMenu, marker);
                    break;
                case 206:
                case 208:
                    UpdateFieldMenuItems(contextMenu, marker);
                    UpdateHyperlinkMenuItems(contextMenu, marker);
                    UpdateTalretecDicMenuItems(contextMenu);
                    UpdateSmartSearchPen(contextMenu, hwordFrame);
                    break;
                case 201:
                case 209:
                case 211:
                case 212:
                case 213:
                    UpdateHyperlinkMenuItems(contextMenu, marker);
                    break;
                case 235:
                    UpdateDDListItems(contextMenu, marker);
                    break;
                case 236:
                    UpdateFrameItems(contextMenu, marker);
                    break;
                default:
                    base.OnModify(contextMenu, id, style);
                    break;
            }
        }

        /// <summary>
        /// Acts only with the TFOffice framework option. It finds the DicDlg command, collapses the
        /// item just before it and hides DicDlg itself. A menu without DicDlg is left unchanged.
        /// </summary>
        private void UpdateTalretecDicMenuItems(ContextMenu contextMenu)
        {

            if (HwordApp.Framework.IsOption("TFOffice"))
            {

                int index = contextMenu.FindIndexByCommandName("DicDlg");
                if (index != -1)
                {
                    MenuItemBase temp = contextMenu.GetAt(index - 1);
                    temp.Visibility = AttrType.Visibility.Collapsed;

                    contextMenu.HideCommandItem("DicDlg", true);
                }

            }
        }

        /// <summary>
        /// Starts by hiding memo deletion, the TOC commands, hyperlink open/delete and the
        /// separator_toc item. It then reveals only what the marker reports: memo deletion inside a
        /// comment, the TOC group inside a table of contents, and otherwise the hyperlink dialog,
        /// plus open and delete when on a hyperlink. Hiding first means items from an earlier state
        /// do not stay visible.
        /// </summary>
        private void UpdateHyperlinkMenuItems(ContextMenu contextMenu, HwordMarkerProxy marker)
        {
            bool isTocField = marker.IsTOCExist();
            bool isAnnotation = marker.IsComment();
            contextMenu.HideCommandItem("DeleteMemo", true);
            contextMenu.HideCommandItem("UpdateTOCDlg", true);
            contextMenu.HideCommandItem("RemoveTOC", true);

            contextMenu.HideCommandItem("HyperLinkDelete", true);
            contextMenu.HideCommandItem("HyperLinkOpen", true);

            int index = contextMenu.FindIndexById("separator_toc");
            MenuItemBase separatorItem = contextMenu.GetAt(index);
            if (separatorItem != null)
            {
                separatorItem.Visibility = AttrType.Visibility.Collapsed;
            }

            if (isAnnotation)
            {
                contextMenu.HideCommandItem("DeleteMemo", false);
            }

            // A table of contents wins over hyperlinks: HyperlinkDlg is not revealed in this
            // branch.
            if (isTocField)
            {
                separatorItem.Visibility = AttrType.Visibility.Visible;
                contextMenu.HideCommandItem("separator_toc", false);
                contextMenu.HideCommandItem("UpdateTOCDlg", false);
                contextMenu.HideCommandItem("RemoveTOC", false);
            }
            else
            {
                contextMenu.HideCommandItem("HyperlinkDlg", false);

                if (marker.IsHyperlink())
                {
                    contextMenu.HideCommandItem("HyperLinkDelete", false);
                    contextMenu.HideCommandItem("HyperLinkOpen", false);
                }
            }
        }

        /// <summary>
        /// There are three cases. A field that is not a form field shows UpdateField. No field of
        /// either kind hides UpdateField and also collapses the item right before it. A form field
        /// hides UpdateField but leaves that preceding item as it was.
        /// </summary>
        private static void UpdateFieldMenuItems(ContextMenu contextMenu, HwordMarkerProxy marker)
        {
            if (marker.IsFieldExists() && !marker.IsFormFieldExists())
            {
                contextMenu.HideCommandItem("UpdateField", false);
                return;
            }
            else if (!marker.IsFieldExists() && !marker.IsFormFieldExists())
            {
                int index = contextMenu.FindIndexByCommandName("UpdateField");
                MenuItemBase temp = contextMenu.GetAt(index - 1);
                temp.Visibility = AttrType.Visibility.Collapsed;
            }

            contextMenu.HideCommandItem("UpdateField", true);
        }

        /// <summary>
        /// Inside a table formula, the formula block title item is hidden and DeleteFormula shown;
        /// anywhere else the two are switched the other way.
        /// </summary>
        private static void UpdateFormulaMenuItems(ContextMenu contextMenu, HwordMarkerProxy marker)
        {
            if (marker.IsTableFormulaFunction())
            {
                contextMenu.HideMenuItem("IDC_FormulaBlockTitleButton", true);
                contextMenu.HideCommandItem("DeleteFormula", false);
            }
            else
            {
                contextMenu.HideMenuItem("IDC_FormulaBlockTitleButton", false);
                contextMenu.HideCommandItem("DeleteFormula", true);
            }
        }

        /// <summary>
        /// Appends one menu entry per string stored under item 528 of the drop-down list
        /// parameters, in array order, each bound to the ChangeSelectedDDList command. Without that
        /// item the menu is unchanged.
        /// </summary>
        private static void UpdateDDListItems(ContextMenu contextMenu, HwordMarkerProxy marker)
        {
            HncParameterSet parameters = marker.GetFFDDlist();
            if (parameters.ItemExist(528))
            {
                HncParameterArray stringArray = parameters.GetItemArray(528);
                for (int i = 0; i < stringArray.GetCount(); i++)
                {
                    contextMenu.Add(stringArray.GetString(i), "ChangeSelectedDDList");
                }
            }
        }


        /// <summary>
        /// With a non-null frame and menu, SmartSearchPen is always hidden; the frame is only
        /// null-checked, not read.
        /// </summary>
        private void UpdateSmartSearchPen(ContextMenu contextMenu, HwordFrame frame)
        {
            if (frame == null || contextMenu == null)
                return;
            contextMenu.HideCommandItem("SmartSearchPen", true);
        }

        /// <summary>
        /// IsInFrame also reports through bTextFrame whether the frame is a text frame. Text frames
        /// show DropCapOptionDlg and hide FramePropertiesDlg, other frames do the reverse, and
        /// outside any frame nothing changes.
        /// </summary>
        private static void UpdateFrameItems(ContextMenu contextMenu, HwordMarkerProxy marker)
        {
            bool bTextFrame = false;
            bool inFrame = marker.IsInFrame(ref bTextFrame);

            if (inFrame)
            {
                if (bTextFrame)
                {
                    contextMenu.HideCommandItem("FramePropertiesDlg", true);
                    contextMenu.HideCommandItem("DropCapOptionDlg", false);
                }
                else
                {
                    contextMenu.HideCommandItem("FramePropertiesDlg", false);
                    contextMenu.HideCommandItem("DropCapOptionDlg", true);
                }
            }
        }
    }
}
