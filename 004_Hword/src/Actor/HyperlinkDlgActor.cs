using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;

using HncParameterSetModule;
using Hword.Util;

namespace Hword.Actor
{
    /// <summary>
    /// Hyperlink Actor
    /// </summary>    
    class HyperlinkDlgActor : HwordDlgActor
    {
    }
}
