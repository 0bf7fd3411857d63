/*
 * Base class shared by the chart number-format actors. ExcuteSet turns a format string, or a link
 * flag, into a parameter set and runs action 55083 on the active frame. The nesting depends on the
 * static NumberFormatManager.objType: tick labels use one layout and the other element kinds
 * another. Just before the action, it sets the static NumberFormatManager.DoAction for plain
 * format changes.
 */
using System.Text;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office;
using Hnc.Office.Util;

namespace Hword.Actor.Chart
{
    class HwordChartNumberFormatActor : HwordFrameActor
    {
        /// <summary>
        /// Null means the format string is sent; true or false sends only the link flag, as 1 or 0,
        /// in its place. The subclasses shown never set it, so they always send the string.
        /// </summary>
        protected bool? isFormatLink = null;

        /// <summary>
        /// Returns false for a null format or when there is no active frame, and otherwise returns
        /// the action's result. changeCategory only keeps DoAction from being set.
        /// </summary>
        protected bool ExcuteSet(string format, bool changeCategory = false)
        {
            if (format == null)
            {
                return false;
            }

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }

            NumberFormatManager.ObjectType objType = NumberFormatManager.objType;

            // 换成引擎能处理的字符串
            if (format == HwordApp.StringManager.GetString("IDS_NUMBER_FORMAT_GENERAL"))
            {
                format = "General";
            }

            HncParameterSetModule.HncParameterSet set = new HncParameterSetModule.HncParameterSet(32831);

            bool result = false;
            // For tick labels, the string goes in item 40972 and the flag in item 40973 of a 40973
            // set, under item 40973 of the outer set.
            if (objType == NumberFormatManager.ObjectType.Chart_TickLabels)
            {
                HncParameterSetModule.HncParameterSet axisSet = new HncParameterSetModule.HncParameterSet(40973);

                if (isFormatLink == null)
                {
                    axisSet.SetString(40972, format);
                }
                else
                {
                    axisSet.SetUInt(40973, 9, isFormatLink.Value ? 1 : 0);
                }

                set.SetItemSet(40973, axisSet);

                // DoAction is set only when a format string is sent and this is not a category
                // change. FormatCategoryComboActor passes true and so leaves it untouched.
                if (!changeCategory && isFormatLink == null)
                {
                    NumberFormatManager.DoAction = true;
                }
                result = frame.ExecuteSetAction(55083, set);

                axisSet.Dispose(); axisSet = null;
            }
            else
            {
                HncParameterSetModule.HncParameterSet shapeSet = new HncParameterSetModule.HncParameterSet(40961);

                if (isFormatLink == null)
                {
                    shapeSet.SetString(40971, format);
                }
                else
                {
                    shapeSet.SetUInt(40972, 9, isFormatLink.Value ? 1 : 0);
                }

                // For data labels, data series and axis, the shape set is wrapped in its own
                // container id (40966, 40967 or 40968) and then placed under item 40966.
                HncParameterSetModule.HncParameterSet formatSet = null;

                if (objType == NumberFormatManager.ObjectType.Chart_DataLabels)
                {
                    formatSet = new HncParameterSetModule.HncParameterSet(40966);
                }
                else if (objType == NumberFormatManager.ObjectType.Chart_DataSeries)
                {
                    formatSet = new HncParameterSetModule.HncParameterSet(40967);
                }
                else if (objType == NumberFormatManager.ObjectType.Chart_Axis)
                {
                    formatSet = new HncParameterSetModule.HncParameterSet(40968);
                }
                
                formatSet.SetItemSet(40961, shapeSet);
                set.SetItemSet(40966, formatSet);

                if (!changeCategory && isFormatLink == null)
                {
                    NumberFormatManager.DoAction = true;
                }
                result = frame.ExecuteSetAction(55083, set);

                // formatSet is checked for null before disposal because it is assigned only in
                // those three branches.
                shapeSet.Dispose(); shapeSet = null;
                if (formatSet != null)
                {
                    formatSet.Dispose(); formatSet = null;
                }
            }

            set.Dispose(); set = null;

            return result;
        }
    }
}
