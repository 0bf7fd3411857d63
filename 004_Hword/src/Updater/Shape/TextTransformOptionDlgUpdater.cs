using Hnc.Controls.Widgets;
using HwordAppModule;


namespace Hword.Updater.Shape
{
    /// <summary>
    /// Enables the text transform option dialog by selection type: pictures need a text box in the
    /// selected shape, and table cells and math need the marker to be inside a text box; every
    /// other selection is enabled.
    /// </summary>
    internal class TextTransformOptionDlgUpdater : HwordUpdater
    {
        #region Overrides of HwordUpdater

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

            // Unlike TextTransformNoneUpdater, math selections are checked here too, so math
            // outside a text box disables the dialog.
            switch (type)
            {
                case SelectionType.HWPFRAME_SELECTTYPE_PICTURE:
                    {   //그림이 textbox안에 존재하는 것이 아니기 때문에 textbox를 선택했을때만 가능   
                        if (!marker.HasTextboxInSeletedShape())
                        {
                            return false; 
                        }
                    } break;

                case SelectionType.HWPFRAME_SELECTTYPE_TABLECELL:
                    {   //글상자 안에 있는 경우 가능
                        if (!marker.IsInTextBox())
                        {
                            return false; 
                        }
                    } break;

                // 글상자 안에 있는 수식에만 되도록 수정
                case SelectionType.HWPFRAME_SELECTTYPE_MATH:
                    {   //글상자 안에 있는 경우 가능
                        if (!marker.IsInTextBox())
                        {
                            return false;
                        }
                    } break;
            }

            // Reached by every selection type that passed its case, and by types with no case at
            // all.
            return true;
        }

        #endregion
    }
}
