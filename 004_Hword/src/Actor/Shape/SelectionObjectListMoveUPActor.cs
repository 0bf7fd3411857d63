namespace Hword.Actor.Shape
{
    using Hnc.Office.App;
    using Hword.Setting;

    /// <summary>
    /// This type adds no behaviour beyond its HwordActor base.
    /// </summary>
    internal class SelectionObjectListMoveUPActor : HwordActor
    {
        public SelectionObjectListMoveUPActor()
        {
        }
    }
}
