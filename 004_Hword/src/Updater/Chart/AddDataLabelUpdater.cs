/*
 * Checkable updater whose check state never depends on the document: OnIsChecked always reports
 * the option as unchecked.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Chart
{
    class AddDataLabelUpdater : HwordCheckableUpdater
    {
        protected override bool OnIsChecked()
        {
            return false;
        }
    }
}
