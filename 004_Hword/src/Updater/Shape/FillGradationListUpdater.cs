/*
 * Drives the owner-drawn gradient preset lists, a bright group and a dark group of 18 items each,
 * drawn as 42 by 42 images. The list framework asks for item count, group, selection and action
 * id. For chart selections the selection comes from the chart brush index; otherwise it comes from
 * the marker's gradient index, remapped by fill type. Two static helpers read the selected fill's
 * gradient type for shapes or charts.
 */
using System;
using HwordAppModule;
using Hnc.Controls.Widgets;
using Hnc.Controls.Manager;
using Hword.Util;
using HncParameterSetModule;
using System.Collections.Generic;

namespace Hword.Updater.Shape
{
    /// <summary>
    /// Selection for each list is looked up fresh from the active frame on every call; the class
    /// keeps no state beyond the image size set in the constructor.
    /// </summary>
    internal class FillGradationListUpdater : HwordListOwnerDrawUpdater
    {
        public FillGradationListUpdater()
        {
            ImageWidth = 42;
            ImageHeight = 42;
        }

        protected override bool IsOwnerDrawItemClear()
        {
            return true;
        }

        protected override int OnGetItemCount(string id)
        {
            return 18;
        }

        /// <summary>
        /// Maps the list id to a group: IDC_Dark is 1, while IDC_Bright, null and any other id are
        /// 0.
        /// </summary>
        protected override int OnGetGroupIndex(string id)
        {
            if (id == null)
                return 0;

            if (id.Equals("IDC_Bright"))
                return 0;
            else if (id.Equals("IDC_Dark"))
                return 1;

            return 0;
        }

        /// <summary>
        /// Returns the index to highlight in the list named by id, or -1 when there is no id, frame
        /// or UI helper.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            if (id == null)
                return -1;

            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;

            if (activeFrame == null)
                return -1;

            HwordUIHelper uiHelper = activeFrame.FrameProxy.GetUIHelper();

            if (uiHelper == null)
                return -1;

            HwordAppModule.HwordMarkerProxy markerProxy = activeFrame.Marker;
            HwordAppModule.SelectionType selectionType = markerProxy.GetSelectionType();

            switch (selectionType)
            {
                case HwordAppModule.SelectionType.ST_Chart:
                    {
                        // The chart query gives an index and a flag; a true flag means the bright
                        // group and false the dark. Only the list whose group matches gets the
                        // index, so for example index 5 with a false flag selects item 5 in
                        // IDC_Dark and nothing in IDC_Bright.
                        KeyValuePair<int, bool> kv = uiHelper.GetChartGradientBrushIndex();
                        int groupIndex = kv.Value ? 0 : 1;
                        int index = kv.Key;
                        int idGroupIndex = OnGetGroupIndex(id);

                        if (groupIndex == idGroupIndex)
                            return index;
                        else
                            return -1;
                    }
            }

            // Non-chart selections ignore id, so both lists receive the same index.
            return GetGradientIndex();
        }

        /// <summary>
        /// Chart selections and all other selections use different fixed action ids.
        /// </summary>
        protected override int OnGetActionId()
        {
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;

            if (activeFrame == null)
                return -1;

            HwordAppModule.HwordMarkerProxy markerProxy = activeFrame.Marker;
            HwordAppModule.SelectionType selectionType = markerProxy.GetSelectionType();

            switch (selectionType)
            {
                case HwordAppModule.SelectionType.ST_Chart:
                    {
                        return 45444;
                    }
            }

            return 55685;
        }

        /// <summary>
        /// Converts the marker's gradient index into a position in the 18-item list, based on the
        /// fill type stored under TempFill. Returns -1 when the frame, helper, parameter set,
        /// TempFill or FillType is missing.
        /// </summary>
        private int GetGradientIndex()
        {
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;

            if (activeFrame == null)
                return -1;

            HwordUIHelper uiHelper = activeFrame.FrameProxy.GetUIHelper();

            if (uiHelper == null)
                return -1;

            HwordAppModule.HwordMarkerProxy markerProxy = activeFrame.Marker;

            HncParameterSet hwordPara = uiHelper.GetParameterSet((HwordAppModule.ParameterType.PT_Word), -1, -1);
            
            if (hwordPara == null)
                return -1;

            if (!hwordPara.ItemExist((int)HwordDefine.Default.Para.TempFill))
                return -1;

            HncParameterSet fill = hwordPara.GetItemSet((int)HwordDefine.Default.Para.TempFill);

            if (!fill.ItemExist((int)HwordDefine.Default.Para.FillType))
                return -1;

            HwordDefine.HwordCoreDef.GradientType shadowType = (HwordDefine.HwordCoreDef.GradientType)fill.GetInt((int)HwordDefine.Default.Para.FillType);

            int gradientIndex = markerProxy.GetGradientIndex();

            // Linear fills rotate indices 3 to 6: 3 becomes 4, 4 becomes 5, 5 becomes 6 and 6
            // becomes 3; other indices pass through unchanged.
            if(shadowType == HwordDefine.HwordCoreDef.GradientType.GRADIENT_LINEAR)
            {
                switch (gradientIndex)
                {
                    case 3:
                        gradientIndex = 4;
                        break;

                    case 4:
                        gradientIndex = 5;
                        break;

                    case 5:
                        gradientIndex = 6;
                        break;

                    case 6:
                        gradientIndex = 3;
                        break;
                }
            }
            else if (shadowType == HwordDefine.HwordCoreDef.GradientType.GRADIENT_CIRCLE)
            {
                // Circle fills move indices 0 to 4 onto 8, 9, 16, 12 and 13, in that order; larger
                // indices pass through.
                switch (gradientIndex)
                {
                    case 0:
                        gradientIndex = 8;
                        break;

                    case 1:
                        gradientIndex = 9;
                        break;

                    case 2:
                        gradientIndex = 16;
                        break;

                    case 3:
                        gradientIndex = 12;
                        break;

                    case 4:
                        gradientIndex = 13;
                        break;
                }
            }
            else if (shadowType == HwordDefine.HwordCoreDef.GradientType.GRADIENT_RECTANGLE)
            {
                // Rectangle fills move 0 to 4 onto 10, 11, 17, 14 and 15, so for example a marker
                // index of 2 gives list position 17, the last item.
                switch (gradientIndex)
                {
                    case 0:
                        gradientIndex = 10;
                        break;

                    case 1:
                        gradientIndex = 11;
                        break;

                    case 2:
                        gradientIndex = 17;
                        break;

                    case 3:
                        gradientIndex = 14;
                        break;

                    case 4:
                        gradientIndex = 15;
                        break;
                }
            }
            // Any other fill type returns the marker's index as it is.
            return gradientIndex;
        }

        /// <summary>
        /// Gradient type of the selected shape's fill, read from the word parameter set.
        /// UNDEFINED when there is no frame, no fill or no fill type.
        /// </summary>
        public static HwordDefine.HwordCoreDef.GradientType GetShapeSelectedGridentType()
        {
            return GetSelectedGridentType(HwordAppModule.ParameterType.PT_Word);
        }

        /// <summary>
        /// Gradient type of the selected chart's fill, read from the chart parameter set in the
        /// same way as for shapes.
        /// </summary>
        public static HwordDefine.HwordCoreDef.GradientType GetChartSelectedGridentType()
        {
            return GetSelectedGridentType(HwordAppModule.ParameterType.Chart);
        }

        /// <summary>
        /// Shared body of both public helpers: walks the parameter set of the given type to
        /// TempFill and then FillType. It returns UNDEFINED at the first missing or null level and
        /// otherwise casts the stored int to GradientType.
        /// </summary>
        private static HwordDefine.HwordCoreDef.GradientType GetSelectedGridentType(HwordAppModule.ParameterType type)
        {
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
            if (activeFrame == null)
                return HwordDefine.HwordCoreDef.GradientType.UNDEFINED;

            HwordUIHelper uiHelper = activeFrame.FrameProxy.GetUIHelper();
            if (uiHelper == null)
                return HwordDefine.HwordCoreDef.GradientType.UNDEFINED;

            HncParameterSet para = uiHelper.GetParameterSet(type, -1, -1);
            if (para == null || !para.ItemExist((int)HwordDefine.Default.Para.TempFill))
                return HwordDefine.HwordCoreDef.GradientType.UNDEFINED;

            HncParameterSet fill = para.GetItemSet((int)HwordDefine.Default.Para.TempFill);
            if (fill == null || !fill.ItemExist((int)HwordDefine.Default.Para.FillType))
                return HwordDefine.HwordCoreDef.GradientType.UNDEFINED;

            return (HwordDefine.HwordCoreDef.GradientType)fill.GetInt((int)HwordDefine.Default.Para.FillType);
        }
    }
}
