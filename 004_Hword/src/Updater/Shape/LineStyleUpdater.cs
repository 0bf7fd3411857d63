/*
 * Shows or hides every child of a Linear panel depending on the line type of the current
 * selection. For a chart selection the type comes from the helper's chart pen/brush type;
 * otherwise it is read from the IS_LINE item of the DrawObject parameter set. Types 0 and 3 hide
 * the children and any other type shows them.
 */
using Hnc.Controls.Panels;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using HwordAppModule;

namespace Hword.Updater.Shape
{
    class LineStyleUpdater : HwordUpdater
    {
        public LineStyleUpdater()
        {
        }
        
        protected override void OnUpdate(Widget widget, int flag)
        {
            if(widget == null)
            {
                return;
            }

            // Only Linear panels are handled; any other widget leaves its children untouched.
            Linear iLinear = widget as Linear;
            if (iLinear == null)
            {
                return;
            }

            HwordFrame curFrame = HwordFrameManager.Instance.ActiveFrame;
            if (curFrame == null)
            {
                return;
            }

            HwordUIHelper pUIHelper = HwordFrame.GetUIHelper();
            if (pUIHelper == null)
            {
                return;
            }

            HncParameterSetModule.HncParameterSet pParameterSet = pUIHelper.GetParameterSet((HwordAppModule.ParameterType)ParameterType.DrawObject);

            HwordMarkerProxy pMark = curFrame.Marker;
            HwordAppModule.SelectionType seltype = pMark.GetSelectionType();

            int nLineType = 0;

            if (seltype == SelectionType.Chart)
            {
                nLineType = pUIHelper.GetChartPenBrushType();
                // A chart pen/brush type of 7 is folded into 3, so it takes the hide branch below.
                if (nLineType == 7)
                {
                    nLineType = 3;
                }
            }
            else
            {
                // When IS_LINE is absent nLineType stays 0, which hides the children.
                if (pParameterSet.ItemExist((int)LineDlgNoMask.IS_LINE))
                {
                    nLineType = pParameterSet.GetInt((int)LineDlgNoMask.IS_LINE);
                }
                
            }

            // Example: IS_LINE = 1 shows all children, while 0, 3 or a chart type of 7 hides them.
            if ( nLineType == 0 || nLineType == 3 )
            {
                foreach (Widget iter in iLinear.Children)
                {
                    iter.Visibility = Hnc.Controls.AttrType.Visibility.Visibility_Hide;

                }
            }
            else
            {
                foreach (Widget iter in iLinear.Children)
                {
                    iter.Visibility = Hnc.Controls.AttrType.Visibility.Visibility_Show;
                }
            }
        }
    }
}
