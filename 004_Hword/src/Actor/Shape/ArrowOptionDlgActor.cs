/*
 * Adds nothing to OutlineOptionDlgActor, so it opens tab 0, zone IDC_Line.
 */
namespace Hword.Actor.Shape
{
    internal class ArrowOptionDlgActor : OutlineOptionDlgActor
    {
        public ArrowOptionDlgActor()
        {
        }
    }
}
