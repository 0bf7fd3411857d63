/*
 * A picture border style list that never derives a selection from the document, reporting -1 for
 * every id.
 */
using Hnc.Controls.Panels;
using Hnc.Controls.Widgets;
using Hword.Util;
using HncParameterSetModule;
using HwordAppModule;


namespace Hword.Updater.Picture
{
    /// <summary>
    /// 图片样式／边框／粗细
    /// </summary>
    class PictureBorderStyleListUpdater : HwordSelectEditableUpdater
    {
        protected override int OnGetSelectedIndex(string id)
        {
            return -1;
        }
    }
}
