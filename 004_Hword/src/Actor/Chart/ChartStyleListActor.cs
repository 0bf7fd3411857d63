/*
 * Declares a chart style list actor relying wholly on HwordSelectEditableActor behavior.
 */
using Hnc.Controls.Widgets;
using HncParameterSetModule;

namespace Hword.Actor.Chart {
    class ChartStyleListActor : HwordSelectEditableActor {
    }
}
