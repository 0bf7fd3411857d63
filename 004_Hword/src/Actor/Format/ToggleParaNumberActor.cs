using HwordAppModule;


namespace Hword.Actor.Format
{
    //从无到有的段落编号
    internal class ToggleParaNumberActor : HwordActor
    {
        
    }
}
