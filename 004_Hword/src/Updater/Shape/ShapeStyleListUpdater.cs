/*
 * Drives an owner-drawn shape-style list of 30 items with 54 by 54 images. The selected index is
 * item 556 of the shape-node parameter set. Enablement comes from the action manager for action
 * 55552. ForcedUpdate reruns the base update with flag -1.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;
using HncParameterSetModule;

namespace Hword.Updater.Shape
{
    class ShapeStyleListUpdater : HwordListOwnerDrawUpdater
    {

        public ShapeStyleListUpdater()
        {
            ImageWidth = 54;
            ImageHeight = 54;
        }

        protected override int OnGetItemCount(string id)
        {
            return (int)30;
        }

        protected override int OnGetSelectedIndex(string id)
        {
            HwordUIHelper helper = Hword.HwordFrame.GetUIHelper();
            if (null == helper)
                return -1;
            HncParameterSet parameterSet = helper.GetParameterSet(ParameterType.GraphNodes, -1, -1);
            // Without a helper or a parameter set, nothing is selected.
            if (null == parameterSet)
                return -1;
            int styleNodesIndex = parameterSet.GetInt(556);
            // The set is disposed right after item 556 is read, so it is not reused across calls.
            parameterSet.Dispose();
            parameterSet = null;
            return styleNodesIndex;
        }

        /// <summary>
        /// Both an active frame and a marker are required before the action manager is asked about
        /// action 55552.
        /// </summary>
        protected override bool OnIsEnable()
        {
			HwordFrame frameProxy = HwordFrameManager.Instance.ActiveFrame;
            if (null == frameProxy)
            {
                return false;
            }
            HwordMarkerProxy marker = frameProxy.Marker;
            if (null == marker)
            {
                return false;
            }

            bool enableStatus = false;
            enableStatus = HwordActionManager.GetInstance().IsEnabledAction(marker,
                frameProxy.ActiveView.GetViewProxy(),
                frameProxy.Document,
                55552);
            return enableStatus;
        }

        /// <summary>
        /// Calls base.OnUpdate directly with -1 as the flag.
        /// </summary>
        protected override void ForcedUpdate(Widget widget)
        {
            base.OnUpdate(widget, -1);
        }

    }
}
