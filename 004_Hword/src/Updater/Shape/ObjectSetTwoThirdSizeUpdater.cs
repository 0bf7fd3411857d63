using Hword.Util;
using Hwrod.Defines;
using HwordAppModule;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using Hnc.Doc.Manager;
using HncParameterSetModule;
using Hnc.Controls.Panels;
using HncGalleryModule;

namespace Hword.Updater.Shape
{
    /// <summary>
    /// Uses the same enable rule as the half-size command.
    /// </summary>
    class ObjectSetTwoThirdSizeUpdater : ObjectSetHalfSizeUpdater
    {
        
    }
}
