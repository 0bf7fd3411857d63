/*
 * Picture dialog actor for shape fills. For a whole-shape selection whose set has string item 512,
 * it builds an image brush from that string, applies it with action 55121, and then disposes it.
 * An empty string or a null brush returns false. Other cases use the base execute. Image bounds
 * are not set, because that step is overridden to do nothing.
 */
using Hnc.Controls.Widgets;

namespace Hword.Actor.Shape
{
    internal class FillPictureDlgActor : InsertPictureDlgActor
    {
        /// <summary>
        /// Empty override: engineSet and fileInfo are left exactly as they were passed in.
        /// </summary>
        protected override void SetImageBounds(ref HncParameterSetModule.HncParameterSet engineSet, ref HwordFileDialogManager.HwordFileDialogInfo fileInfo)
        {
        }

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
            // Non-whole-shape selections, or sets without item 512, use the picture dialog actor's
            // own execute.
            return base.OnExecute(set);
        }
    }
}
