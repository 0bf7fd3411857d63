using HwordAppModule;
using Talretec.Office.UI;
using TalretecParameterSetModule;
using Talretec.Controls.Widgets;
using Talretec.Zdo.Appearance;
using Talretec.Office.Util;

namespace Hword.Updater.Shape
{
    /// <summary>
    /// Shows or hides the line zone when it becomes visible.
    /// </summary>
    class ShapeLineZoneUpdater : HwordUpdater
    {
       
        protected override void OnVisible(Talretec.Controls.Widgets.Widget widget)
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return;
            }
            TalretecParameterSet parameterSet = uiHelper.GetParameterSet(HwordAppModule.ParameterType.pmtDrawParameterSet, -1, -1);
            // A fill style of 1 means the border is removed, so the line settings are hidden.
            int iFillStyle = parameterSet.GetInt(614);
            if (iFillStyle != 1)//去除边框，显示
            {
                
                widget.Visibility = Talretec.Controls.AttrType.Visibility.Visible;
            }
            else
            {
                widget.Visibility = Talretec.Controls.AttrType.Visibility.Hide;
            }
            parameterSet.Dispose();
            parameterSet = null;
        }
       
    }
}
