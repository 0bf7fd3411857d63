/*
 * Drives the enabled state, selection and numeric value of shape-size controls from the DrawObject
 * parameter set returned by the UI helper. Width controls key off the ShapeLayout item and height
 * controls off the ShapeWay item. Radio updaters report index 0 when their layout value matches
 * and -1 otherwise, spin updaters are enabled only under that same match, and combo updaters
 * translate the stored anchor into a list position. Each spin's OnGetValue calls its own
 * OnIsEnable first, so a disabled spin yields (false, 0). The two margin updaters separately
 * disable their widget for chart selections and line shapes.
 */
using HwordAppModule;
using System.Collections.Generic;
using System.Linq;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hword.Util;
using HwordDefine;

namespace Hword.Updater.Shape
{
    /// <summary>
    /// Enables the decrease-all-margins control except when the active selection is a chart, a
    /// chart area or a line shape.
    /// </summary>
    class DecreaseMarginAllUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            HwordMarkerProxy pMark = HwordFrameManager.Instance.ActiveFrame.Marker;
            HwordAppModule.SelectionType seltype = pMark.GetSelectionType();
            // Chart and chart-area selections both disable the control and stop here.
            if (seltype == HwordAppModule.SelectionType.Chart
                || seltype == HwordAppModule.SelectionType.ChartArea)
            {
                widget.IsEnabled = false;
                return;
            }
            // Line shapes are also excluded; every other selection reaches the enable below.
            if(pMark.IsLineShapeType())
            {
                widget.IsEnabled = false;
                return;
            }

            widget.IsEnabled = true;
        }
    }

    /// <summary>
    /// Same rule as DecreaseMarginAllUpdater: disabled for chart, chart-area and line-shape
    /// selections, enabled otherwise.
    /// </summary>
    class IncreaseMarginAllUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            HwordMarkerProxy pMark = HwordFrameManager.Instance.ActiveFrame.Marker;
            HwordAppModule.SelectionType seltype = pMark.GetSelectionType();

            if (seltype == HwordAppModule.SelectionType.Chart
                || seltype == HwordAppModule.SelectionType.ChartArea)
            {
                widget.IsEnabled = false;
                return;
            }
            if (pMark.IsLineShapeType())
            {
                widget.IsEnabled = false;
                return;
            }

            widget.IsEnabled = true;
        }
    }

    class ShapeAbsoluteWidthRadioUpdater : HwordSelectEditableUpdater
    {
        /// <summary>
        /// Returns 0, selecting the radio button, only when ShapeLayout exists and equals
        /// SLO_ABSOLUTE; a missing item or any other layout returns -1 so nothing is selected.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            HwordUIHelper pHelper = HwordFrame.GetUIHelper();
            HncParameterSetModule.HncParameterSet pParameterSet = 
                pHelper.GetParameterSet((HwordAppModule.ParameterType)ParameterType.DrawObject);
            if (pParameterSet.ItemExist((int)ShapeDlgIndex.ShapeLayout))
            {
                int nLayoutType = pParameterSet.GetInt((int)ShapeDlgIndex.ShapeLayout);
                if (nLayoutType == (int)HwordCoreDef.ShapeLayoutValue.SLO_ABSOLUTE)
                {
                    return 0;
                }
            }

            return -1;
        }
    }

    class ShapeAbsoluteWidthSpinUpdater : HwordNumberEditableUpdater
    {
        /// <summary>
        /// Enables the absolute width spin under the same condition that selects the absolute width
        /// radio: ShapeLayout present and equal to SLO_ABSOLUTE.
        /// </summary>
        protected override bool OnIsEnable()
        {
            HwordUIHelper pHelper = HwordFrame.GetUIHelper();
            HncParameterSetModule.HncParameterSet pParameterSet =
                pHelper.GetParameterSet((HwordAppModule.ParameterType)ParameterType.DrawObject);
            if (pParameterSet.ItemExist((int)ShapeDlgIndex.ShapeLayout))
            {
                int nLayoutType = pParameterSet.GetInt((int)ShapeDlgIndex.ShapeLayout);
                if (nLayoutType == (int)HwordCoreDef.ShapeLayoutValue.SLO_ABSOLUTE)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Builds the result in a bool-keyed dictionary: the false key holds the "no value" answer,
        /// the true key is added only when a width is available, and Last() hands back the entry
        /// added last.
        /// </summary>
        protected override KeyValuePair<bool, float> OnGetValue()
        {
            Dictionary<bool, float> pResult = new Dictionary<bool, float>();

            pResult.Add(false, 0);

            // A disabled spin returns (false, 0) before the parameter set is read.
            if (!this.OnIsEnable())
            {
                return pResult.Last();
            }

            HwordUIHelper pHelper = HwordFrame.GetUIHelper();
            if (pHelper == null)
            {
                return pResult.Last();
            }
            HncParameterSetModule.HncParameterSet pParameterSet =
                pHelper.GetParameterSet((HwordAppModule.ParameterType)ParameterType.DrawObject);

            if (pParameterSet.ItemExist((int)ShapeDlgIndex.AbsWidth))
            {
                float fWidth = pParameterSet.GetFloat((int)ShapeDlgIndex.AbsWidth);
                // The stored width goes through ConvertTwipToEmu before being reported, so the
                // spin receives the converted figure rather than the raw item.
                fWidth = HwordUnitConverter.ConvertTwipToEmu(fWidth);
                pResult.Add(true, fWidth);
            }

            return pResult.Last();
        }
    }

    class ShapeAbsoluteHeightSpinUpdater : HwordNumberEditableUpdater
    {
        /// <summary>
        /// Unlike the width spin, enabling depends on the ShapeWay item, compared against
        /// SLO_ABSOLUTE.
        /// </summary>
        protected override bool OnIsEnable()
        {
            HwordUIHelper pHelper = HwordFrame.GetUIHelper();
            HncParameterSetModule.HncParameterSet pParameterSet =
                pHelper.GetParameterSet((HwordAppModule.ParameterType)ParameterType.DrawObject);
            if (pParameterSet.ItemExist((int)ShapeDlgIndex.ShapeWay))
            {
                int nLayoutType = pParameterSet.GetInt((int)ShapeDlgIndex.ShapeWay);
                if (nLayoutType == (int)HwordCoreDef.ShapeLayoutValue.SLO_ABSOLUTE)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Mirrors the absolute width spin but reads AbsHeight: (false, 0) when disabled, when the
        /// helper is null or when the item is missing, otherwise (true, converted height).
        /// </summary>
        protected override KeyValuePair<bool, float> OnGetValue()
        {
            Dictionary<bool, float> pResult = new Dictionary<bool, float>();

            pResult.Add(false, 0);

            if (!this.OnIsEnable())
            {
                return pResult.Last();
            }

            HwordUIHelper pHelper = HwordFrame.GetUIHelper();
            if (pHelper == null)
            {
                return pResult.Last();
            }
            HncParameterSetModule.HncParameterSet pParameterSet =
                pHelper.GetParameterSet((HwordAppModule.ParameterType)ParameterType.DrawObject);

            if (pParameterSet.ItemExist((int)ShapeDlgIndex.AbsHeight))
            {
                float fHeitht = pParameterSet.GetFloat((int)ShapeDlgIndex.AbsHeight);
                fHeitht = HwordUnitConverter.ConvertTwipToEmu(fHeitht);
                pResult.Add(true, fHeitht);
            }

            return pResult.Last();
            
        }
    }

    class ShapeRelativeWidthRadioUpdater : HwordSelectEditableUpdater
    {
        /// <summary>
        /// Overrides the update: runs OnInit, sets the selection from OnGetSelectedIndex, then
        /// disables the radio whenever the layout helper reports the in-line-with-text wrap type,
        /// whatever selection was just made.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            ISelectEditable comboBox = widget as ISelectEditable;
            if (comboBox == null)
            {
                return;
            }
            
             OnInit(widget);

            comboBox.SelectedIndex = OnGetSelectedIndex(comboBox.Id);    
           comboBox.IsEnabled = layoutUpdaterUtil.IsWrapeTypeInLineText() ? false : true;
        }
        
        /// <summary>
        /// Index 0 when ShapeLayout equals SLO_RELATIVE, -1 otherwise.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            HwordUIHelper pHelper = HwordFrame.GetUIHelper();
            HncParameterSetModule.HncParameterSet pParameterSet = 
                pHelper.GetParameterSet((HwordAppModule.ParameterType)ParameterType.DrawObject);
            if (pParameterSet.ItemExist((int)ShapeDlgIndex.ShapeLayout))
            {
                int nLayoutType = pParameterSet.GetInt((int)ShapeDlgIndex.ShapeLayout);
                if (nLayoutType == (int)HwordCoreDef.ShapeLayoutValue.SLO_RELATIVE)
                {
                    return 0;
                }
            }

            return -1;
        }

        /// <summary>
        /// Each radio updater owns its own ObjectLayoutUpdaterUtil, created with the instance and
        /// queried on every update.
        /// </summary>
        ObjectLayoutUpdaterUtil layoutUpdaterUtil = new ObjectLayoutUpdaterUtil();
    }

    class ShapeRelativeWidthSpinUpdater : HwordNumberEditableUpdater
    {
        /// <summary>
        /// Enabled only when ShapeLayout is SLO_RELATIVE, the same test that selects the relative
        /// width radio.
        /// </summary>
        protected override bool OnIsEnable()
        {
            HwordUIHelper pHelper = HwordFrame.GetUIHelper();
            HncParameterSetModule.HncParameterSet pParameterSet =
                pHelper.GetParameterSet((HwordAppModule.ParameterType)ParameterType.DrawObject);
            if (pParameterSet.ItemExist((int)ShapeDlgIndex.ShapeLayout))
            {
                int nLayoutType = pParameterSet.GetInt((int)ShapeDlgIndex.ShapeLayout);
                if (nLayoutType == (int)HwordCoreDef.ShapeLayoutValue.SLO_RELATIVE)
                {
                    return true;
                }
            }

            return false;
        }

        protected override KeyValuePair<bool, float> OnGetValue()
        {
            Dictionary<bool, float> pResult = new Dictionary<bool, float>();

            pResult.Add(false, 0);

            if (!this.OnIsEnable())
            {
                return pResult.Last();
            }

            HwordUIHelper pHelper = HwordFrame.GetUIHelper();
            if (pHelper == null)
            {
                return pResult.Last();
            }
            HncParameterSetModule.HncParameterSet pParameterSet =
                pHelper.GetParameterSet((HwordAppModule.ParameterType)ParameterType.DrawObject);

            if (pParameterSet.ItemExist((int)ShapeDlgIndex.RePecentWidth))
            {
                float fPercent = pParameterSet.GetFloat((int)ShapeDlgIndex.RePecentWidth);
                // Scales the stored percentage by 0.001; for example a stored 50000 is reported as
                // 50.
                fPercent = fPercent * 0.001f;
                pResult.Add(true, fPercent);
            }

            return pResult.Last();
        }
    }

    /// <summary>
    /// Drives the combo that picks what the relative width is measured against.
    /// </summary>
    class ShapeRelativeWidthComboUpdater : HwordSelectEditableUpdater
    {
        /// <summary>
        /// Enabled under the same SLO_RELATIVE ShapeLayout condition as the relative width spin.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            HwordUIHelper pHelper = HwordFrame.GetUIHelper();
            HncParameterSetModule.HncParameterSet pParameterSet =
                pHelper.GetParameterSet((HwordAppModule.ParameterType)ParameterType.DrawObject);
            if (pParameterSet.ItemExist((int)ShapeDlgIndex.ShapeLayout))
            {
                int nLayoutType = pParameterSet.GetInt((int)ShapeDlgIndex.ShapeLayout);
                if (nLayoutType == (int)HwordCoreDef.ShapeLayoutValue.SLO_RELATIVE)
                {
                    return true;
                }
            }
            return false;
        }

        protected override int OnGetSelectedIndex(string id)
        {
            HwordUIHelper pHelper = HwordFrame.GetUIHelper();
            HncParameterSetModule.HncParameterSet pParameterSet =
                pHelper.GetParameterSet((HwordAppModule.ParameterType)ParameterType.DrawObject);
            if (pParameterSet.ItemExist((int)ShapeDlgIndex.RePecentWidthType))
            {
                int nReferType = pParameterSet.GetInt((int)ShapeDlgIndex.RePecentWidthType);

                // Translates the stored anchor into the combo position: margin 0, page 1, left
                // margin 2, right margin 3, inside margin 4, outside margin 5. An anchor value not
                // listed here is returned unchanged as the index.
                switch ((HwordCoreDef.AnchorValue)nReferType)
                {
                    case HwordCoreDef.AnchorValue.ANCHOR_MARGIN:
                        nReferType = 0;
                        break;
                    case HwordCoreDef.AnchorValue.ANCHOR_PAGE:
                        nReferType = 1;
                        break;
                    case HwordCoreDef.AnchorValue.ANCHOR_MARGIN_LEFT:
                        nReferType = 2;
                        break;
                    case HwordCoreDef.AnchorValue.ANCHOR_MARGIN_RIGHT:
                        nReferType = 3;
                        break;
                    case HwordCoreDef.AnchorValue.ANCHOR_MARGIN_INSIDE:
                        nReferType = 4;
                        break;
                    case HwordCoreDef.AnchorValue.ANCHOR_MARGIN_OUTSIDE:
                        nReferType = 5;
                        break;
                }
                return nReferType;
            }

            // No stored width reference gives -1, leaving the combo without a selection.
            return -1;
        }
    }

    /// <summary>
    /// Selects the absolute height radio (index 0) when ShapeWay equals SLO_ABSOLUTE, the same test
    /// that enables the absolute height spin.
    /// </summary>
    class ShapeAbsoluteHeightRadioUpdater : HwordSelectEditableUpdater
    {
        protected override int OnGetSelectedIndex(string id)
        {
            HwordUIHelper pHelper = HwordFrame.GetUIHelper();
            HncParameterSetModule.HncParameterSet pParameterSet =
                pHelper.GetParameterSet((HwordAppModule.ParameterType)ParameterType.DrawObject);
            if (pParameterSet.ItemExist((int)ShapeDlgIndex.ShapeWay))
            {
                int nLayoutType = pParameterSet.GetInt((int)ShapeDlgIndex.ShapeWay);
                if (nLayoutType == (int)HwordCoreDef.ShapeLayoutValue.SLO_ABSOLUTE)
                {
                    return 0;
                }
            }

            return -1;
        }
    }

    class ShapeRelativeHeightRadioUpdater : HwordSelectEditableUpdater
    {
        /// <summary>
        /// Same flow as the relative width radio, but OnGetSelectedIndex reads ShapeWay instead of
        /// ShapeLayout.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            ISelectEditable comboBox = widget as ISelectEditable;
            if (comboBox == null)
            {
                return;
            }

            this.OnInit(widget);

            comboBox.SelectedIndex = OnGetSelectedIndex(comboBox.Id);
	        comboBox.IsEnabled = layoutUpdaterUtil.IsWrapeTypeInLineText() ? false : true;
        }

        protected override int OnGetSelectedIndex(string id)
        {
            HwordUIHelper pHelper = HwordFrame.GetUIHelper();
            HncParameterSetModule.HncParameterSet pParameterSet = 
                pHelper.GetParameterSet((HwordAppModule.ParameterType)ParameterType.DrawObject);
            if (pParameterSet.ItemExist((int)ShapeDlgIndex.ShapeWay))
            {
                int nLayoutType = pParameterSet.GetInt((int)ShapeDlgIndex.ShapeWay);
                if (nLayoutType == (int)HwordCoreDef.ShapeLayoutValue.SLO_RELATIVE)
                {
                    return 0;
                }
            }

            return -1;
        }

        ObjectLayoutUpdaterUtil layoutUpdaterUtil = new ObjectLayoutUpdaterUtil();
    }

    class ShapeRelativeHeightSpinUpdater : HwordNumberEditableUpdater
    {
        /// <summary>
        /// Enabled only when ShapeWay is SLO_RELATIVE.
        /// </summary>
        protected override bool OnIsEnable()
        {
            HwordUIHelper pHelper = HwordFrame.GetUIHelper();
            HncParameterSetModule.HncParameterSet pParameterSet =
                pHelper.GetParameterSet((HwordAppModule.ParameterType)ParameterType.DrawObject);
            if (pParameterSet.ItemExist((int)ShapeDlgIndex.ShapeWay))
            {
                int nLayoutType = pParameterSet.GetInt((int)ShapeDlgIndex.ShapeWay);
                if (nLayoutType == (int)HwordCoreDef.ShapeLayoutValue.SLO_RELATIVE)
                {
                    return true;
                }
            }

            return false;
        }

        protected override KeyValuePair<bool, float> OnGetValue()
        {
            Dictionary<bool, float> pResult = new Dictionary<bool, float>();

            pResult.Add(false, 0);

            if (!this.OnIsEnable())
            {
                return pResult.Last();
            }

            HwordUIHelper pHelper = HwordFrame.GetUIHelper();
            if (pHelper == null)
            {
                return pResult.Last();
            }
            HncParameterSetModule.HncParameterSet pParameterSet =
                pHelper.GetParameterSet((HwordAppModule.ParameterType)ParameterType.DrawObject);

            if (pParameterSet.ItemExist((int)ShapeDlgIndex.RePecentHeight))
            {
                float fPercent = pParameterSet.GetFloat((int)ShapeDlgIndex.RePecentHeight);
                // Same 0.001 scaling as the relative width, so a stored 25000 becomes 25.
                fPercent = fPercent * 0.001f;
                pResult.Add(true, fPercent);
            }

            return pResult.Last();
        }
    }

    class ShapeRelativeHeightComboUpdater : HwordSelectEditableUpdater
    {
        /// <summary>
        /// Enabled under the SLO_RELATIVE ShapeWay condition shared with the relative height spin
        /// and radio.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            HwordUIHelper pHelper = HwordFrame.GetUIHelper();
            HncParameterSetModule.HncParameterSet pParameterSet =
                pHelper.GetParameterSet((HwordAppModule.ParameterType)ParameterType.DrawObject);
            if (pParameterSet.ItemExist((int)ShapeDlgIndex.ShapeWay))
            {
                int nLayoutType = pParameterSet.GetInt((int)ShapeDlgIndex.ShapeWay);
                if (nLayoutType == (int)HwordCoreDef.ShapeLayoutValue.SLO_RELATIVE)
                {
                    return true;
                }
            }
            return false;
        }

        protected override int OnGetSelectedIndex(string id)
        {
            HwordUIHelper pHelper = HwordFrame.GetUIHelper();
            HncParameterSetModule.HncParameterSet pParameterSet =
                pHelper.GetParameterSet((HwordAppModule.ParameterType)ParameterType.DrawObject);
            if (pParameterSet.ItemExist((int)ShapeDlgIndex.RePecentHeightType))
            {
                int nReferType = pParameterSet.GetInt((int)ShapeDlgIndex.RePecentHeightType);

                // Height uses top and bottom margins at positions 2 and 3 where the width combo
                // uses left and right; the other four positions match it, and unlisted anchors
                // pass through unchanged.
                switch ((HwordCoreDef.AnchorValue)nReferType)
                {
                    case HwordCoreDef.AnchorValue.ANCHOR_MARGIN:
                        nReferType = 0;
                        break;
                    case HwordCoreDef.AnchorValue.ANCHOR_PAGE:
                        nReferType = 1;
                        break;
                    case HwordCoreDef.AnchorValue.ANCHOR_MARGIN_TOP:
                        nReferType = 2;
                        break;
                    case HwordCoreDef.AnchorValue.ANCHOR_MARGIN_BOTTOM:
                        nReferType = 3;
                        break;
                    case HwordCoreDef.AnchorValue.ANCHOR_MARGIN_INSIDE:
                        nReferType = 4;
                        break;
                    case HwordCoreDef.AnchorValue.ANCHOR_MARGIN_OUTSIDE:
                        nReferType = 5;
                        break;
                }
                return nReferType;
            }

            // No stored height reference gives -1, so nothing is selected.
            return -1;
        }
    }
}
