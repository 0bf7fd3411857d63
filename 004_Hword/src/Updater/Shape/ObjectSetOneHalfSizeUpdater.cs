/*
 * One-and-a-half-size command that inherits the half-size rule: enabled only for a nonzero width
 * and height.
 */
using Hword.Util;
using HwordAppModule;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hnc.Controls.Panels;

namespace Hword.Updater.Shape
{
    class ObjectSetOneHalfSizeUpdater : ObjectSetHalfSizeUpdater
    {
        
    }
}
