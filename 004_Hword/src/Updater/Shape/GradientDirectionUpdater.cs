/*
 * Gradient direction list that reuses every behaviour of the fill gradation preset list unchanged.
 */
using Hnc.Controls.Widgets;
using Hnc.Controls.Manager;
using Hword.Util;
using HwordAppModule;
using HncParameterSetModule;

namespace Hword.Updater.Shape
{
    internal class GradientDirectionUpdater : FillGradationListUpdater
    {
    }
}
