/*
 * Serves the text transform warp and follow-path lists with one updater: the widget id names the
 * list, and the current index is returned only when the current wrap type matches that list. The
 * lists are enabled only for picture, table cell or math selections inside a shape that holds a
 * text box.
 */
using System.Collections.Generic;
using Hnc.Controls.Widgets;
using Hnc.Office.Util;
using HwordAppModule;


namespace Hword.Updater.Shape
{
    internal class TextTransformListUpdater : HwordSelectEditableUpdater
    {
        #region Overrides of HwordSelectEditableUpdater

        protected override int OnGetSelectedIndex(string id)
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return -1;
            }

            // Key holds the current wrap type and Value the index within that type's list.
            KeyValuePair<int, int> key = uiHelper.GetSelctionIndex((int)HwordAppModule.FrameProperty.PROPERTY_SHAPE_WARP_TYPE);
            int type = key.Key;
            int index = key.Value;
            // Example: a transform wrap at index 2 gives IDC_TextTransformWarpList 2 and
            // IDC_TextTransformFollowPathList -1; a wavy wrap gives the reverse.
            if (type == (int)HwordAppModule.TextWrapType.HWPSHAPETEXTWRAP_TRANSFORM && id == "IDC_TextTransformWarpList")
            {
                return index;
            }

            if (type == (int)HwordAppModule.TextWrapType.HWPSHAPETEXTWRAP_WAVY && id == "IDC_TextTransformFollowPathList")
            {
                return index;
            }

            // Reached for unknown ids and for wrap types neither list covers.
            return -1;
        }

        protected override bool OnIsEnabled()
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            // The frame is used without a null check; only the marker is checked.
            HwordMarkerProxy marker = frame.Marker;

            if (marker == null)
            {
                return false;
            }

            SelectionType type = marker.GetSelectionType();
            // Both conditions are required: without a text box in the selected shape, or for any
            // selection type outside the three listed, the lists stay disabled.
            if (marker.HasTextboxInSeletedShape())
            {
                switch (type)
                {
                    //그림, 표, 수식
                    case SelectionType.HWPFRAME_SELECTTYPE_PICTURE:
                    case SelectionType.HWPFRAME_SELECTTYPE_TABLECELL:
                    case SelectionType.HWPFRAME_SELECTTYPE_MATH:
                        return true;
                }
            }

            return false;
        }
        #endregion
    }
}
