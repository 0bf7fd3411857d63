/*
 * Maps the four config lifecycle callbacks onto the engine. Applying configs and restoring local
 * configs both reload the app state, while saving configs and backing up local configs both write
 * it out.
 */
using Hnc.Office.Controls.Manager;

namespace Hword
{
    internal class HwordSpaceConfigManager : HncSpaceConfigManager
    {
        public override void OnApplyConfigs()
        {
            HwordApp.Instance.EngineSiteProxy.LoadAppState();
        }

        public override void OnSaveConfigs()
        {
            HwordApp.Instance.EngineSiteProxy.SaveAppState();
        }

        public override void OnRestoreLocalConfigs()
        {
            HwordApp.Instance.EngineSiteProxy.LoadAppState();
        }

        public override void OnBackUpLocalConfigs()
        {
            HwordApp.Instance.EngineSiteProxy.SaveAppState();
        }
    }
}
