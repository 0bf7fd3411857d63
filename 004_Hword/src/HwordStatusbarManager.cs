/*
 * Keeps a show/hide flag for each status bar item and persists the table through the recent
 * manager. The table is seeded with every known id set to visible, then loaded from storage. It is
 * saved again on each successful change and on Dispose.
 */
using System.Collections.Generic;

namespace Hword
{
    public class HwordStatusbarManager
    {
        /// <summary>
        /// The key set is fixed by the constructor: SetVisible only replaces existing keys and
        /// never adds new ones.
        /// </summary>
        Dictionary<string, bool> statusbarInfos;

        public HwordStatusbarManager()
        {
            statusbarInfos = new Dictionary<string, bool>();

            statusbarInfos.Add("PageInfo", true);
            statusbarInfos.Add("WordInfo", true);
            statusbarInfos.Add("Over", true);
            statusbarInfos.Add("Capslock", true);
            statusbarInfos.Add("TrackChange", true);
            statusbarInfos.Add("ViewMode", true);
            statusbarInfos.Add("ZoomSlider", true);
            statusbarInfos.Add("ZoomInfo", true);

            // The table already holds all eight defaults when it is handed to the loader, so any
            // id the store lacks keeps true.
            LoadInfo();

            // Dirty starts true and is set again by every successful SetVisible; nothing in this
            // class clears it.
            Dirty = true;
        }

        public bool Dirty { get; set; }

        public void Dispose()
        {
            SaveInfo();
        }

        /// <summary>
        /// id에 해당하는 항목을 표시 상태를 리턴한다.
        /// </summary>
        /// <param name="id">상태바 항목 id</param>
        public bool GetVisible(string id)
        {
            // For an id that is not in the table, TryGetValue overwrites visible with false, so
            // unknown ids report hidden.
            bool visible = true;
            statusbarInfos.TryGetValue(id, out visible);
            return visible;
        }
        /// <summary>
        /// id에 해당하는 항목을 표시 상태를 설정한다.
        /// </summary>
        /// <param name="id">상태바 항목 id</param>
        public void SetVisible(string id, bool visible)
        {
            if (true == statusbarInfos.ContainsKey(id))
            {
                // Unknown ids fall through without saving or touching Dirty; for known ids the new
                // value is written to storage at once.
                statusbarInfos.Remove(id);
                statusbarInfos.Add(id, visible);
                SaveInfo();
                Dirty = true;
            }
        }

        /// <summary>
        /// 정보 저장
        /// </summary>
        void SaveInfo()
        {
            HwordApp.RecentManager.SaveStatusbarInfos(statusbarInfos);
        }
        /// <summary>
        /// 정보 읽기
        /// </summary>
        void LoadInfo()
        {
            HwordApp.RecentManager.LoadStatusbarInfos(statusbarInfos);
        }
    }
}
