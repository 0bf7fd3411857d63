/*
 * For a whole-shape selection whose set has string item 512, asks the UI helper for an image brush
 * built from that string. The brush is applied with action 55121 and then disposed. An empty
 * string or a null brush returns false. Any other selection, or a set without item 512, goes to
 * the clipart dialog actor's own execute.
 */
using Hnc.Controls.Widgets;

namespace Hword.Actor.Shape
{
    internal class FillInsertClipartDlgActor : InsertClipartDlgActor
    {
        protected override bool OnExecute(HncParameterSetModule.HncParameterSet set)
        {
            // Precondition: an active frame exists; there is no null check before Marker and
            // FrameProxy are used.
            HwordFrame hwordFrame = HwordFrameManager.Instance.ActiveFrame;
            HwordAppModule.HwordMarkerProxy marker = hwordFrame.Marker;
            HwordAppModule.SelectionType selectionType = marker.GetSelectionType();
            HwordAppModule.HwordUIHelper uIHelper = hwordFrame.FrameProxy.GetUIHelper();
            if (selectionType == HwordAppModule.SelectionType.WholeShape && set.ItemExist(512))
            {
                string @string = set.GetString(512);
                if (string.IsNullOrEmpty(@string))
                {
                    return false;
                }
                // Passes index 0 with the string; FillTextureListActor instead passes a list index
                // with an empty string.
                HncParameterSetModule.HncParameterSet imageBrush = uIHelper.GetImageBrush(0, @string);
                if (imageBrush == null)
                {
                    return false;
                }
                bool result = hwordFrame.ExecuteSetAction(55121, imageBrush);
                imageBrush.Dispose();
                imageBrush = null;
                return result;
            }
            return base.OnExecute(set);
        }
    }
}
