using Hnc.Controls.Widgets;
using Hword.Util;
using Hnc.Controls.Panels;
using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Updater.Picture
{
    /// <summary>
    /// 图片/图像/设置图片格式／设置
    /// </summary>
    class PictureUpdater : HwordUpdater
    {
    }
}
