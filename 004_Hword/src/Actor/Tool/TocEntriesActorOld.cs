using Hnc.Controls.Manager;

namespace Hword.Actor.Tool
{
    // 목차 없는 문단
    internal class TocDisplayNoneActor : HwordActor
    {
    }

    // 목차 1 수준
    internal class TocLevel1Actor : HwordActor
    {
    }

    // 목차 2 수준
    internal class TocLevel2Actor : HwordActor
    {
    }

    // 목차 3 수준
    internal class TocLevel3Actor : HwordActor
    {
    }
}
