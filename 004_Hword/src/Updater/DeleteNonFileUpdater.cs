/*
 * Enables the widget only when the recent-file list holds a usable entry. When temp-file entries
 * are allowed, any entry counts. Otherwise an entry needs a non-empty path that does not contain
 * the system temp directory path.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using System.Collections.Generic;

using Hword;
using HwordAppModule;

namespace Hword.Updater
{
    internal class DeleteNonFileUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            // A null widget is left unchanged.
            if (widget == null)
            {
                return;
            }

            bool useOtherAppRecentFileList = widget.Engine.FrameSite.UseOtherAppRecentFileList;
            List<Hnc.Controls.Manager.RecentFileData> recentFiles = null;

            // 다른 프로그램의 최근 문서 목록을 함께 쓰는 경우 전체 목록을, 아니면 이 프로그램의 목록을 가져옴
            if (useOtherAppRecentFileList == true)
                recentFiles = widget.Engine.RecentManager.GetRecentFileListInfos(null, null);
            else
                recentFiles = widget.Engine.RecentManager.GetRecentFileListInfos(widget.Engine.PathManager.AppName, null);

            // Starts disabled, so a null or empty list keeps the widget disabled.
            bool bDisable = true;

            if (null != recentFiles && 0 < recentFiles.Count) // 등록된 파일이 존재할 때만...
            {
                bool useTempFileRecentFileList = widget.Engine.FrameSite.UseTempFileRecentFileList;

                if (useTempFileRecentFileList == false)
                {
                    for (int i = 0; i < recentFiles.Count; ++i)
                    {
                        // Contains is a substring test, so any path that includes the temp path
                        // anywhere is skipped. The first path that qualifies ends the scan.
                        if (false == string.IsNullOrEmpty(recentFiles[i].PathName) &&
                            false == recentFiles[i].PathName.Contains(System.IO.Path.GetTempPath().ToString()))
                        {
                            bDisable = false;
                            break;
                        }
                    }
                }
                else
                {
                    bDisable = false;
                }
            }

            widget.IsEnabled = !bDisable;
        }
    }
}
