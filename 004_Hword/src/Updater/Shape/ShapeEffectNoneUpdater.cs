using Hnc.Controls.Command;
using Hnc.Controls.Input;
using Hnc.Controls.Updater;
using Hnc.Controls.Widgets;
using Hnc.Words.UI;
using HwordDefine = Hnc.Words.UI.HwordDefine;
using Hword.Actor.Shape;
using HwordAppModule;
using HwordApp;
using Hnc.Graph.Display;

namespace Hword.Updater.Shape
{
    /// <summary>
    /// Checks or selects the "none" entry from OnIsChecked; list widgets get index 0 when checked
    /// and -1 otherwise.
    /// </summary>
    class ShapeEffectNoneUpdater : HwordCheckableUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            ICheckable w = widget as ICheckable;
            // Checkable widgets are handled first and return early, so the list branch is never
            // reached for them.
            if (null != w)
            {
                w.IsChecked = OnIsChecked();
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
