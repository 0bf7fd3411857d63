/*
 * OutlineColorListActor with isSaveDefaultColor off, so OnSaveColorSet skips the base.
 */
namespace Hword.Actor.Shape
{
    internal class OutlineColorListWSActor : OutlineColorListActor
    {
        public OutlineColorListWSActor()
        {
            this.isSaveDefaultColor = false;
        }
    }
}
