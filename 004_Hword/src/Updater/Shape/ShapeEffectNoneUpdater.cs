/*
 * Applies the inherited OnIsChecked result to either kind of widget. A checkable widget gets it as
 * its checked state. A select-editable widget gets index 0 when the result is true and -1 when it
 * is false. A widget that is neither is left unchanged.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Shape
{
    class ShapeEffectNoneUpdater : HwordCheckableUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            ICheckable w = widget as ICheckable;
            if (null != w)
            {
                w.IsChecked = OnIsChecked();
                // This return means a widget implementing both interfaces is treated only as
                // checkable.
                return;
            }

            ISelectEditable selectEitable=widget as ISelectEditable;
            if(null!=selectEitable)
            {
                if (OnIsChecked())
                {
                    selectEitable.SelectedIndex = 0;
                }
                else
                {
                    selectEitable.SelectedIndex = -1;
                }
            }
        }
    }
}
