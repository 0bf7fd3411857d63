using Hnc.Controls;
using HncParameterSetModule;

namespace Hword.Actor.Format
{
    //文字加边框
    internal class TextBorderActor : HwordActor
    {

    }
}
