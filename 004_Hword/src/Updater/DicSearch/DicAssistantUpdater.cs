/*
 * Updaters for the dictionary search pane. They enable the online dictionary area only when the
 * search result control has a dictionary list, reset the search box to its first entry, and fill
 * the dictionary selection combo once. They also enable the search and online buttons on every
 * update. Each returns without change when the widget is not of the expected type.
 */
using Hnc.Controls.Panels;
using Hnc.Controls.Widgets;
using Hnc.Office.Controls.Widgets;
namespace Hword.Updater.DicSearch
{
    /// <summary>
    /// 查词联网词典是否可用,依据词典列表是否存在判断
    /// </summary>
    class SearchDicWSLinearUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            Linear me = widget as Linear;
            if (me == null)
                return;
            // The result control is looked up by id in the current frame's workspace on each
            // update; if it is absent, the panel keeps its current state.
            DicCtrl _internetDic = HwordApp.FrameManager.CurrentFrame.WorkspaceManager.Find("IDC_DICCTRL_SearchResult", true) as DicCtrl;
            if (_internetDic == null)
                return;
            bool _isEnable = true;
            if (_internetDic.DicManager.GetDicList() == null)
                _isEnable = false;
            me.IsEnabled = _isEnable;
        }
    }

    /// <summary>
    /// 查词搜索框的配置
    /// </summary>
    class SearchWordUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            Combo combo = widget as Combo;
            if (combo == null)
                return;
            // Resets the selection to the first entry on every update, discarding any other
            // choice.
            combo.SelectedIndex = 0;
        }
    }

    /// <summary>
    /// 在查词搜索中联想词语配置
    /// </summary>
    class SearchDicUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            Button button = widget as Button;
            if (button == null)
                return;
            button.IsEnabled = true;
        }
    }

    class SelectDicUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            Combo combo = widget as Combo;
            if (combo == null)
                return;
            // Fills the combo only while it is empty, so the dictionary list is loaded once per
            // combo.
            if (combo.ItemsCount == 0)
            {
                DicCtrl.InitDicListCombo(combo);
            }
        }
    }

    /// <summary>
    /// 是否联网更新器
    /// </summary>
    class InternetDicUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            Hnc.Controls.Widgets.Button button = widget as Hnc.Controls.Widgets.Button;
            if (button == null)
                return;
            button.IsEnabled = true;
        }
    }
}
