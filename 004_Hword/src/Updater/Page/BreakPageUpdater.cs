using Hnc.Controls.Command;
using Hnc.Controls.Input;
using Hnc.Controls.Updater;
using Hnc.Controls.Widgets;
using Hnc.Words.UI;
using HwordDefine = Hnc.Words.UI.HwordDefine;
using Hword.Actor.Shape;
using HwordAppModule;
using Hnc.Graph.Display;

namespace Hword.Updater.Page
{
    /// <summary>
    /// Adds no overrides, so every result comes from HwordUpdater.
    /// </summary>
    class BreakPageUpdater : HwordUpdater
    {
    }
}
