/*
 * Always reports -1, so the gradient preset list never shows a selected entry whatever the
 * selection or id.
 */
using Hnc.Office.Util;

namespace Hword.Updater.Shape
{
    internal class TextGradientPresetListUpdater : HwordSelectEditableUpdater
    {
        #region Overrides of HwordSelectEditableUpdater

        protected override int OnGetSelectedIndex(string id)
        {
            // 변경사항이 없으므로 설정이 없도록 해야한다.
            return -1;
        }

        #endregion
    }
}
