/*
 * Declares no members, so its behaviour is entirely HwordActor's.
 */
using HwordDefine;
using HncParameterSetModule;
using Hnc.Controls;

namespace Hword.Actor.Tool
{
    class ReplacePrivateBlockActor : HwordActor
    {
    }
}
