using Hnc.Controls.Widgets;
using Hword.Util;
using Hnc.Controls.Panels;
using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Updater.Picture
{
    /// <summary>
    /// 图片/图像/饱和度列表
    /// </summary>
    class PictureSaturationListUpdater : GroupListPictureActor
    {
    }
}
