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

namespace Hword.Updater.Page
{
    /// <summary>
    /// Adds no overrides, so every result comes from HwordUpdater.
    /// </summary>
    class BreakPageUpdater : HwordUpdater
    {
    }
}
