/*
 * FillEmptyActor with isSaveDefaultColor off, so white is never stored.
 */
namespace Hword.Actor.Shape
{
    internal class FillEmptyWSActor : FillEmptyActor
    {
        public FillEmptyWSActor()
        {
            this.isSaveDefaultColor = false;
        }
    }
}
