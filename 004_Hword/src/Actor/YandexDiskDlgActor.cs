/*
 * Actors for the YANDEX cloud service: the dialog actor inherits everything from
 * OpenYandexDiskDlgActor, saving goes through NetworkFileDlgUtil, and login calls LogInOut before
 * returning the base result.
 */
using Hnc.Controls;
using HncOfficeModule;
using HwordAppModule;

namespace Hword.Actor
{
    class YandexDiskDlgActor : OpenYandexDiskDlgActor
    {
    }
    class SaveYandexDiskDlgActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            return NetworkFileDlgUtil.ShowNetworkFileSaveDlg(CloudServiceType.YANDEX);
        }
    }
    class LogInYandexDiskDlgActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            NetworkFileDlgUtil.LogInOut(CloudServiceType.YANDEX);
            return base.OnRun(args);
        }
    }
}
