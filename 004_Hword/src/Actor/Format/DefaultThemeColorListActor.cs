/*
 * Applies the theme library entry picked in a list widget to the active frame, passing 2 as the
 * second argument of ApplyThemeLibrary. It returns false and applies nothing when args is null, no
 * frame is active, the sender is not an ISelectEditable, or its SelectedIndex is negative.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using HwordAppModule;
using HwordDefine;
namespace Hword.Actor.Format
{
    internal class DefaultThemeColorListActor : HwordFrameActor 
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (null == args)
            {
                return false;
            }

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (null == frame)
            {
                return false;
            }

            ISelectEditable widget = args.Sender as ISelectEditable;
            if (null == widget)
            {
                return false;
            }

            if (widget.SelectedIndex == -1)
            {
                return false;
            }

            int index = widget.SelectedIndex;
            if (index < 0)
            {
                return false;
            }
            frame.Marker.ApplyThemeLibrary(frame.FrameProxy, 2, index);
            return true;
        }
    }
}
