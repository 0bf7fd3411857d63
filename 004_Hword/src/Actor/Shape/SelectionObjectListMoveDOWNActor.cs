/*
 * An empty actor that adds nothing to HwordActor beyond a parameterless constructor.
 */
namespace Hword.Actor.Shape
{

    internal class SelectionObjectListMoveDOWNActor : HwordActor
    {
        public SelectionObjectListMoveDOWNActor()
        {
        }
    }
}
