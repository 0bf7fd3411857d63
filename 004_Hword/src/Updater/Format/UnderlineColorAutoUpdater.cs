/*
 * Reports the automatic underline-colour option as checked when the underline parameter set
 * converts to no colour. Reports unchecked when no UI helper is available.
 */
using Hword;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Format
{
    class UnderlineColorAutoUpdater : HwordCheckableUpdater
    {
        protected override bool OnIsChecked()
        {
            var helper = HwordFrameManager.Instance.ActiveFrame.FrameProxy.GetUIHelper();
            if (helper == null)
                return false;

            var underlineParameterSet = helper.GetParameterSet(ParameterType.TYPE_STYLE_TEXT_UNDERLINE, -1, -1);
            Hnc.Controls.Widgets.ColorInfo colorInfo = Hnc.Office.Util.ParameterSetUtil.ToColorInfo(underlineParameterSet);

            return colorInfo == null;
        }
    }
}
