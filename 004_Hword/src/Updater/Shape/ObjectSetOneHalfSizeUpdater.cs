using Hword.Util;
using Hwrod.Defines;
using HwordAppModule;
using Talretec.Controls.Manager;
using Talretec.Controls.Widgets;
using Talretec.Doc.Manager;
using TalretecParameterSetModule;
using Talretec.Controls.Panels;
using TalretecGalleryModule;

namespace Hword.Updater.Shape
{
    /// <summary>
    /// Uses the same enable rule as the half-size command.
    /// </summary>
    class ObjectSetOneHalfSizeUpdater : ObjectSetHalfSizeUpdater
    {
        
    }
}
