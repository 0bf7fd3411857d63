using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Shape
{
    /// <summary>
    /// Reflects whether no text transform is applied, either as a check mark or as a selection of
    /// the first entry, and enables the control by selection type.
    /// </summary>
    internal class TextTransformNoneUpdater : HwordCheckableUpdater
    {
        #region Overrides of HwordCheckableUpdater

        /// <summary>
        /// Does not call the base update; only the value is refreshed here.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            // A checkable widget takes OnIsChecked directly and skips the select-editable branch.
            ICheckable checkable = widget as ICheckable;
            if (checkable != null)
            {
                checkable.IsChecked = OnIsChecked();
                return;
            }

            // For a select-editable widget, checked maps to index 0 and unchecked to -1 (no
            // selection); any other widget type is left unchanged.
            ISelectEditable selectable = widget as ISelectEditable;
            if (selectable != null)
            {
                if (OnIsChecked())
                {
                    selectable.SelectedIndex = 0;
                    return;
                }

                selectable.SelectedIndex = -1;
            }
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

            // Only pictures and table cells have extra conditions; every other selection type,
            // math included, is enabled.
            switch (type)
            {
                //tb에 내적 적용은 도형 부터 수행되도록 한다.
                case SelectionType.HWPFRAME_SELECTTYPE_PICTURE:
                    {   //그림이 textbox안에 존재하는 것이 아니기 때문에 textbox를 선택했을때만 가능   
                        // Example: a picture selected with no text box in the selected shape
                        // returns false here, while the same picture in a shape with a text box
                        // breaks out to true.
                        if (!marker.HasTextboxInSeletedShape())
                        {
                            return false; 
                        }
                    } break;

                case SelectionType.HWPFRAME_SELECTTYPE_TABLECELL:
                    {   //글상자 안에 있는 경우 가능
                        // A table cell is enabled only when the marker is inside a text box.
                        if (!marker.IsInTextBox())
                        {
                            return false; 
                        }
                    } break;


            }


            return true;
        }
        #endregion
    }
}
