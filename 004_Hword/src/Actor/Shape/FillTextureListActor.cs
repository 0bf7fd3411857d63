/*
 * Applies the texture picked in a list widget to the current selection. The list index, or 0 when
 * nothing is selected, is used in one of two ways. For a whole shape, the UI helper builds an
 * image brush from it, which is applied with action 55121. For any other selection, the engine
 * resource site gives a texture image string, which is stored as item 512 of a new set of type 29
 * and applied with action 55674. Either set is disposed after its action.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hword.Actor.Shape
{
    internal class FillTextureListActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame hwordFrame = HwordFrameManager.Instance.ActiveFrame;
            if (hwordFrame == null)
            {
                return false;
            }
            if (!(((object)args.Sender) is Hnc.Controls.Widgets.List list) || list.Id == null)
            {
                return false;
            }
            // A negative index falls back to texture 0 instead of failing; for example,
            // SelectedIndex -1 applies texture 0.
            int num = 0;
            if (list.SelectedIndex >= 0)
            {
                num = list.SelectedIndex;
            }
            HwordAppModule.HwordMarkerProxy marker = hwordFrame.Marker;
            HwordAppModule.HwordUIHelper uIHelper = hwordFrame.FrameProxy.GetUIHelper();
            // Checked before the selection type, so a missing helper fails both branches,
            // including the one that does not use it.
            if (uIHelper == null)
            {
                return false;
            }
            HwordAppModule.SelectionType selectionType = marker.GetSelectionType();
            bool result = false;
            if (selectionType == HwordAppModule.SelectionType.WholeShape)
            {
                // Empty string with the index, the reverse of the picture and clipart actors,
                // which pass index 0 with a path.
                HncParameterSetModule.HncParameterSet imageBrush = uIHelper.GetImageBrush(num, "");
                if (imageBrush == null)
                {
                    return false;
                }
                result = hwordFrame.ExecuteSetAction(55121, imageBrush);
                imageBrush.Dispose();
                imageBrush = null;
            }
            else
            {
                HncParameterSetModule.HncParameterSet hncParameterSet = new HncParameterSetModule.HncParameterSet(29);
                string textureImage = HwordApp.Instance.UIEngineResSite.GetTextureImage(num);
                hncParameterSet.SetString(512, textureImage);
                result = hwordFrame.ExecuteSetAction(55674, hncParameterSet);
                hncParameterSet.Dispose();
                hncParameterSet = null;
            }
            return result;
        }
    }
}
