/*
 * Visibility updater for the phrase-collection UI, deciding from two framework options.
 */
using Hnc.Controls.Widgets;
using Hword;

namespace Hword.Updater.Tool
{
    class RunFennetoSetUIUpdater : HwordIsVisibleUpdater
    {
        /// <summary>
        /// Collapsed only when LightSize and TFOffice are both set; either option alone keeps the
        /// UI visible.
        /// </summary>
        public override bool IsVisible(Widget widget)
        {
            // 문구모음 UI에 보일지 말지 판단
            return widget.Engine.Framework.IsOption("LightSize") == false ||
                   widget.Engine.Framework.IsOption("TFOffice") == false;
        }
    }
}
