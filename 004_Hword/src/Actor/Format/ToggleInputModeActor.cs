
namespace Hword.Actor.Format
{
    //改写模式
    internal class ToggleInputModeActor : HwordActor
    {
    }
}
