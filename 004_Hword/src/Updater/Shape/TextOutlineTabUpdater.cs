/*
 * Selects a page of a Tab from the Ti_TabIndex item of the shape tab parameter set, and disposes
 * the set afterwards.
 */
using Hnc.Controls.Widgets;
using Hwd = HwordAppModule;
using Hword.Util;
using Hword;
using HncParameterSetModule;

namespace Hword.Updater.Shape
{
    class TextOutlineTabUpdater : HwordUpdater
    {
        #region override
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
                return;

            Tab tab = widget as Tab;
            if (tab == null)
                return;

            Hwd.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
                return;

            // When the Ti_TabIndex item is absent, -1 remains and is still assigned as the
            // selected index.
            int index = -1;

            HncParameterSet option = uiHelper.GetParameterSet(Hwd.ParameterType.Ti_ShapeTabParameterSet);
            if (option.ItemExist((int)ParameterKey.Ti_TabIndex))
                index = option.GetUInt((int)ParameterKey.Ti_TabIndex);
            tab.SelectedIndex = index;

            // The set is disposed after the index has been applied, on every path that gets this
            // far.
            option.Dispose();
            option = null;
        }
        #endregion
    }//<class name="TextOutlineTabUpdater">
}//namesapce Hword.Updater.Shape
