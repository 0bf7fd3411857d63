/*
 * Declares no members, so everything it does is inherited from HwordActor unchanged.
 */
using Hnc.Controls;
using Hnc.Office.Util;
using HwordDefine;
using HncParameterSetModule;
using System.Security.Cryptography.X509Certificates;
using Hnc.Controls.Widgets;

namespace Hword.Actor.Tool
{
    class RemoveTOCActor : HwordActor
    {

    }
}
