/*
 * Tells the launcher to use body type 4 for this start-screen entry and reports the launcher as
 * always shown, with nothing else overridden.
 */
using Hnc.Controls;
using Hnc.Controls.Native;

using HwordAppModule;
using Hword.Util;

namespace Hword.Actor.Launcher
{
    /// <summary>
    /// 시작화면 - Contents Download Actor
    /// </summary>
    class LauncherContentsDownloadActor : HwordLauncherActor
    {
        public override LauncherBodyType GetBodyType()
        {
            return LauncherBodyType.BodyType4;
        }

        protected override bool OnIsShowLauncher()
        {
            return true;
        }
    }
}
