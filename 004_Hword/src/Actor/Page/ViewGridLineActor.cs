/* ----------------------------------------------------------------------------
 | ViewGridLineActor.cs
 | - 격자 표시/숨기기 설정
 |-----------------------------------------------------------------------------*/
using HwordDefine;

namespace Hword.Actor.Page
{
    /// <summary>
    /// Adds nothing to HwordActor, so the command runs entirely on the base behaviour.
    /// </summary>
    class ViewGridLineActor : HwordActor
    {
    }
}
