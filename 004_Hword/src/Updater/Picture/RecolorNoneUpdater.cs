/*
 * A checkable updater that adds nothing to HwordCheckableUpdater.
 */
using Hnc.Controls.Widgets;
using Hword.Util;
using Hnc.Controls.Panels;
using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Updater.Picture
{
    class RecolorNoneUpdater : HwordCheckableUpdater
    {
    }
}
