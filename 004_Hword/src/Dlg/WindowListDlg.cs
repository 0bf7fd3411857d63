/*
 * Supplies the window-list dialog with the open documents and switches to the chosen one. The
 * active frame's document is listed first and marked selected, followed by the documents of the
 * other frames. On OK, the chosen row's Id, or its Caption when the Id is empty, is matched
 * against each frame's tab paths and captions. A matching tab's frame is activated and that tab is
 * selected.
 */
using System;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using HncOfficeModule;
using Hword;
using System.Collections.Generic;
namespace Hword.Dlg
{
    public class WindowListDlg : CommonWindowListDlg
    {
        public WindowListDlg(Engine engine) : base(engine, "common_windowlist_dlg.xml")
        {
        }

        protected override WindowList GetWindowList()
        {
            WindowList list = new WindowList(Engine);
            list.Clear();
            AddTab(HwordFrameManager.Instance.ActiveFrame.FrameView, list, true);


            int count = HwordApp.FrameManager.GetCount();
            HwordFrame hwordFrame = null;

            for (int i = 0; i < count; i++)
            {
                hwordFrame = HwordFrameManager.Instance.GetAt(i);
                // The active frame is skipped here because it was already added as the first,
                // selected entry.
                if (hwordFrame != null && hwordFrame != HwordFrameManager.Instance.ActiveFrame) AddTab(hwordFrame.FrameView, list);
            }
            return list;
        }

        /// <summary>
        /// A view with no document proxy adds no row, so the list can be shorter than the frame
        /// count.
        /// </summary>
        public void AddTab(HwordFrameView tab, WindowList windowList, bool isSelected = false)
        {
            if (tab.DocProxy != null)
            {
                windowList.SetWindowList(tab.DocProxy.GetFilePath(), tab.DocProxy.GetTitle(), isSelected, false, false);            
            }
        }

        protected override void OnOK()
        {
            base.OnOK();
            // 윈도우 창 시작
            if (list.SelectedIndex < windowList.Children.Count)
            {
                WindowListItem selectedItem = windowList.Children[list.SelectedIndex];

                string fileName = (!String.IsNullOrEmpty(selectedItem.Id)) ? selectedItem.Id : selectedItem.Caption;

                // 캡션에 바로 가기가 붙어있으니 이를 제거
                int index = fileName.IndexOf("  ┗");
                // Only the first occurrence of the marker is removed. The rest of the text is then
                // used as the lookup key.
                if (index > -1)
                {
                    fileName = fileName.Remove(index, "  ┗".Length);
                }

                string path = fileName;

                HwordFrame frame = null;

                for (int j = 0; j < HwordApp.FrameManager.GetCount(); j++)
                {
                    frame = HwordFrameManager.Instance.GetAt(j);

                    for (int i = 0; i < frame.FrameView.TabCount; i++)
                    {
                        // Every tab whose path or caption matches activates its frame and selects
                        // the tab. If several match, the last one found ends up active.
                        if (frame.FrameView.GetTabPathName(i) == path || frame.FrameView.GetAt(i).Caption == path) //경로로 검색
                        {
                            HwordFrameManager.Instance.GetAt(j).FrameWindow.ActivateFrame();
                            HwordFrameManager.Instance.GetAt(j).FrameView.SelectedIndex = i;
                        }
                    }
                }
            }
        }
    }
}
