/*
 * Moves keyboard focus to the shape list of whichever tab page is showing when the numbering
 * dialog starts. The no-argument OnInitFocus reads the selected tab's id and passes it to the page
 * overload. That overload maps each known page id to its list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;

namespace Hwp.Dlg
{
    sealed class NumberingStyleDlg : XControl.Dialog
    {
        public NumberingStyleDlg(Engine engine)
            : base(engine, "common_paragraph_number_dlg_hwp.xml", "NumberingStyleDlg")
        {
        }

        protected override void OnInitFocus()
        {
            base.OnInitFocus();

            Tab tab = Find("AFX_IDC_TAB_CONTROL", true) as Tab;
            if (tab != null)
            {
                // If the tab control is not found, no list is focused beyond what the base call
                // set.
                OnInitFocus(tab.SelectedTabItem.Id);
            }
        }
        
        protected override void OnInitFocus(String pageId)
        {
            List list = null;
            if (pageId == "NumBulletDlg")
            {
                list = Find("NumBulletDlg::IDC_LIST_CHECKBULLET_SHAPE", true) as List;
                // The checked-bullet list is used only when it exists and has a selection. With
                // SelectedIndex -1, focus goes to the plain bullet shape list instead.
                if (list == null || list.SelectedIndex == -1)
                {
                    list = Find("NumBulletDlg::IDC_LIST_BULLET_SHAPE", true) as List;
                }
            }
            else if (pageId == "ParaNumberDlg")
            {
                list = Find("ParaNumberDlg::IDC_LIST_PARANUMBER_SHAPE", true) as List;
            }
            else if (pageId == "PicBulletDlg")
            {
                list = Find("PicBulletDlg::IDC_LIST_BULLET_SHAPE", true) as List;
            }

            // An unknown page id leaves list null, so nothing is focused.
            if (list != null)
            {
                list.Focus();
            }
        }
    }
}
