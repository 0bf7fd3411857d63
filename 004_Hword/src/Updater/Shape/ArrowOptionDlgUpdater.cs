using Talretec.Controls.Command;
using Talretec.Controls.Input;
using Talretec.Controls.Updater;
using Talretec.Controls.Widgets;
using Talretec.Words.UI;
using HwordDefine = Talretec.Words.UI.HwordDefine;
using Hword.Actor.Shape;
using HwordAppModule;
using HwordApp;
using Talretec.Graph.Display;
using TalretecParameterSetModule;

namespace Hword.Updater.Shape
{
    /// <summary>
    /// Adds no overrides, so every result comes from HwordUpdater.
    /// </summary>
    class ArrowOptionDlgUpdater : HwordUpdater
    {
    }
}
