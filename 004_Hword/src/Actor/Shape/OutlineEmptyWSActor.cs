/*
 * OutlineEmptyActor with isSaveDefaultColor off, so white is never stored.
 */
namespace Hword.Actor.Shape
{
    internal class OutlineEmptyWSActor : OutlineEmptyActor
    {
        public OutlineEmptyWSActor()
        {
            this.isSaveDefaultColor = false;
        }
    }
}
