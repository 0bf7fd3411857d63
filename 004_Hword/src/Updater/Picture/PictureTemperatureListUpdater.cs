using Hnc.Controls.Widgets;
using Hword.Util;
using Hnc.Controls.Panels;
using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Updater.Picture
{
    /// <summary>
    /// 图片/图像/色温列表
    /// </summary>
    class PictureTemperatureListUpdater : GroupListPictureActor
    {
    }
}
