/*
 * FillColorListActor with isSaveDefaultColor off, so OnSaveColorSet skips the base.
 */
namespace Hword.Actor.Shape
{
    internal class FillColorListWSActor : FillColorListActor
    {
        public FillColorListWSActor()
        {
            this.isSaveDefaultColor = false;
        }
    }
}
