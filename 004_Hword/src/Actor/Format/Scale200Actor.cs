/*
 * Declares an actor class with no members; all behavior comes from HwordActor.
 */
using Hnc.Controls;

//缩放页面
namespace Hword.Actor.Format
{
    class Scale200Actor : HwordActor
    {
    }
}
