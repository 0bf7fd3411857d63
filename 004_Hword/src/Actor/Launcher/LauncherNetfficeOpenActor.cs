/*
 * Tells the launcher to use body type 2 for this start-screen entry and reports the launcher as
 * always shown, with nothing else overridden.
 */
using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Widgets;

using HwordAppModule;
using Hword.Util;

namespace Hword.Actor.Launcher
{
    /// <summary>
    /// 시작화면 - Netffice(Open) Actor
    /// </summary>
    class LauncherNetfficeOpenActor : HwordLauncherActor
    {
        public override LauncherBodyType GetBodyType()
        {
            return LauncherBodyType.BodyType2;
        }

        protected override bool OnIsShowLauncher()
        {
            return true;
        }
    }
}
