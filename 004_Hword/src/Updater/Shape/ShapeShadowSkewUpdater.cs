using Talretec.Controls.Command;
using Talretec.Controls.Input;
using Talretec.Controls.Updater;
using Talretec.Controls.Widgets;
using Talretec.Words.UI;
using HwordDefine = Talretec.Words.UI.HwordDefine;
using Hword.Actor.Shape;
using HwordAppModule;
using HwordApp;
using Talretec.Graph.Display;
using TalretecParameterSetModule;

namespace Hword.Updater.Shape
{
    /// <summary>
    /// Skew is disabled when item 578 of the line shadow set equals 1, and enabled when the item is
    /// absent.
    /// </summary>
    class ShapeShadowSkewUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {

            HwordUIHelper proxy = Hword.HwordFrame.GetUIHelper();
            if (null == proxy)
                return false;

            TalretecParameterSet  parameterSet = proxy.GetParameterSet(ParameterType.GraphLineShadow, -1, -1);
            if (null == parameterSet)
            {
                return false;
            }
            bool isEnabled = true;
            if (parameterSet.ItemExist(578))
            {
                isEnabled = parameterSet.GetUInt(578) == 1 ? false : true;
            }
            parameterSet.Dispose();
            parameterSet = null;
            return isEnabled;
        }
    }
}
