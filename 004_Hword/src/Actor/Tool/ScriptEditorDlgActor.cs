using System.Windows;

using Hnc.Office.Dlg;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using HncParameterSetModule;
using Hword;
using Hword.Dlg;
using HwordAppModule;

namespace Hword.Actor.Tool
{
    /// <summary>
    /// 매크로 편집기  Actor
    /// </summary>
    class ScriptEditorDlgActor : HwordActor
    {
    }
}
