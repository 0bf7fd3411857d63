using Hnc.Controls.Panels;
using Hnc.Controls.Widgets;
using Hnc.Controls.Data;
using Hnc.Office.Data.Shapes;
using Hnc.Office.Data;
using Hnc.Office.Data.Wrapper;
using Hnc.Office.Module;
using Hword.Util;
using Hwp.Application.Module;
using HncParameterSetModule;
using HwordAppModule;


namespace Hword.Updater.Picture
{
    /// <summary>
    /// 图片样式／边框／粗细
    /// </summary>
    class PictureBorderStyleListUpdater : HwordSelectEditableUpdater
    {
        /// <summary>
        /// Always -1, so no border weight is ever shown as selected.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            return -1;
        }
    }
}
