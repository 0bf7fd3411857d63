using Hnc.Controls.Native;

namespace Hword.Actor.Launcher
{
    /// <summary>
    /// Launcher의 전체 앱 보기 버튼에 대한 Actor
    /// </summary>
    class LauncherViewAllAppsActor : HwordLauncherActor
    {
        /// <summary>
        /// Selects the view-all panel, which the base class builds only on first use.
        /// </summary>
        public override LauncherBodyType GetBodyType()
        {
            return LauncherBodyType.LB_VIEWALL;
        }

        protected override bool OnIsShowLauncher()
        {
            return true;
        } //OnIsShowLauncher
    } //LauncherViewAllAppsActor
}
