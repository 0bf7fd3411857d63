/*
 * Sets or clears the aspect-ratio lock of the active frame's selection from a checkable control.
 * The check state becomes 1 or 0 under SpLockAspectRatio, in a set whose own id is that same
 * value, and is applied with ActionIndex_SetObjectSizeLock.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hword.Util;
using HncParameterSetModule;
using Hnc.Controls.Views;
using HwordAppModule;

namespace Hword.Actor.Shape
{
    class LockAspectRatioActor:HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if ((object)args == null)
                return false;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return false;

            ICheckable checkable = args.Sender as ICheckable;
            if (checkable == null)
                return false;

            bool? bChecked = checkable.IsChecked;
            HncParameterSet parSet = new HncParameterSet((int)QueryParamIndex.SpLockAspectRatio);
            // A null IsChecked throws here when .Value is read.
            parSet.SetUInt((int)QueryParamIndex.SpLockAspectRatio, (int)QueryCaculateItem.AP_Int, (uint)(bChecked.Value ? 1 : 0));

            bool bRet = frame.ExecuteSetAction((int)ActionIndex.ActionIndex_SetObjectSizeLock, parSet);

            parSet.Dispose();
            parSet = null;

            return bRet;
        }
    }
}
