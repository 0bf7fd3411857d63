/*
 * Enables an object resize command only when the current object has a known, nonzero size.
 * OnUpdate reads ObjectWidth and ObjectHeight from the word parameter set and disposes the set
 * once the decision is made.
 */
using Hword.Util;
using HwordAppModule;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hnc.Controls.Panels;

namespace Hword.Updater.Shape
{
    class ObjectSetHalfSizeUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            HwordAppModule.HwordMarkerProxy markerProxy = HwordFrameManager.Instance.ActiveFrame.Marker;

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();

            HncParameterSet para = uiHelper.GetParameterSet(HwordAppModule.ParameterType.PT_Word, -1, -1);
            
            // A missing item leaves its dimension at 0, so a width of 120 with no height item
            // disables the widget just as an explicit zero would.
            bool checkEnabled = true;

            float origWidth = 0.0f;
            float origHeight = 0.0f;

            if(para.ItemExist((int)HwordDefine.Default.Para.ObjectWidth))
                origWidth = para.GetFloat((int)HwordDefine.Default.Para.ObjectWidth);

            if (para.ItemExist((int)HwordDefine.Default.Para.ObjectHeight))
                origHeight = para.GetFloat((int)HwordDefine.Default.Para.ObjectHeight);

            if (origWidth == 0.0f || origHeight == 0.0f)
                checkEnabled = false;

            widget.IsEnabled = checkEnabled;
            para.Dispose();
            para = null;
        }
    }
}
