/*
 * Hides every child of a Tab widget on each update by collapsing it. A null widget, or a widget
 * that is not a Tab, returns before anything changes.
 */
using Hnc;
using Hnc.Controls.Widgets;
using HwordAppModule;
using static Hnc.Controls.AttrType;
using HncParameterSetModule;


namespace Hword.Updater.Page
{
    class BackGroundPropertyTabUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            if(null==widget)
            {
                return;
            }

            Tab w = widget as Tab;
            if(null==w)
            {
                return;
            }

            for(int i=0;i<w.Children.Count;++i)
            {
                w.Children[i].Visibility = Visibility.Collapsed;
            }
        }

    }
}
