using Hwrod.Defines;
using Talretec.Controls.Widgets;
using Talretec.Controls.Manager;
using Talretec.Doc.Manager;
using Hword.Util;
using HwordAppModule;
using TalretecParameterSetModule;

namespace Hword.Updater.Shape
{
    /// <summary>
    /// Has the same items, groups, selection and action ids as the fill gradient list.
    /// </summary>
    internal class GradientDirectionUpdater : FillGradationListUpdater
    {
    }
}
