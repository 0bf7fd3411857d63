/* ----------------------------------------------------------------------------
 | ViewCustomGuideLineActor.cs
 | - 안내선 사용 설정
 |-----------------------------------------------------------------------------*/
using HwordDefine;

namespace Hword.Actor.Page
{
    /// <summary>
    /// Adds nothing to HwordActor, so the command runs entirely on the base behaviour.
    /// </summary>
    class ViewCustomGuideLineActor : HwordActor
    {
    }
}
