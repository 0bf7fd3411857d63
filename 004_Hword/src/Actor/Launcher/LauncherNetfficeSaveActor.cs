/*
 * Tells the launcher to use body type 3 for this start-screen entry and reports the launcher as
 * always shown, with nothing else overridden.
 */
using Hnc.Controls;
using Hnc.Controls.Native;

using HwordAppModule;
using Hword.Util;

namespace Hword.Actor.Launcher
{
    /// <summary>
    /// 시작화면 - Netffice(Save) Actor
    /// </summary>
    class LauncherNetfficeSaveActor : HwordLauncherActor
    {
        public override LauncherBodyType GetBodyType()
        {
            return LauncherBodyType.BodyType3;
        }

        protected override bool OnIsShowLauncher()
        {
            return true;
        }
    }
}
