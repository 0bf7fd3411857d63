/*
 * Sends the stops of a gradient slider to the active frame as a text gradient fill. OnRun checks
 * for arguments, an active frame and a GradationSlider sender. It calls TextFillGradientBrush only
 * when the selection is not ST_SHAPE; with a shape selected it returns false without acting.
 * TextFillGradientBrush turns each stop into a 111 set holding color, offset and alpha, collects
 * them in an array under item 528 of a 110 set, and runs action 54748.
 */
using HncParameterSetModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;
using Hword.Util;

namespace Hword.Actor.Shape
{
    class TextGradientStopActor : HwordFrameActor
    {
        #region 그레디언트 텍스트 채우기

        /// <summary> 슬라이더의 그레디언트 정지점을 파라미터에 설정하여 실행 결과를 리턴
        /// </summary>		
        private bool TextFillGradientBrush(Hnc.Controls.Widgets.GradationSlider gradientSlider)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if(null == frame)
            {
                return false;
            }

            HncParameterSet paramSet = new HncParameterSet(110);

            GradientStopData[] xmlGradientStops = gradientSlider.GetGradientStops();
            // The array is sized to the stop count, with stop i stored at index i. Zero stops give
            // an empty array that is still sent.
            HncParameterArray arraySet = new HncParameterArray(xmlGradientStops.Length);
            for(int i = 0; i < xmlGradientStops.Length; i++)
            {
                double xmlOffset = xmlGradientStops[i].Offset;
                // Alpha is inverted on a scale of 100: a slider alpha of 25 gives 0.75, and 0
                // gives 1.0.
                float alpha = 1.0f - (float)(xmlGradientStops[i].Alpha * 0.01f);
                Hnc.Controls.Widgets.ColorInfo cInfo = xmlGradientStops[i].ColorInfo;
                HncParameterSet ColorSet = HwordParameterSetUtil.ToColorParameterSet(cInfo);

                // 자식 파라미터셋
                HncParameterSet childset = new HncParameterSet(111);
                childset.SetItemSet(513, ColorSet);
                childset.SetFloat(512, 10, (float)xmlOffset);
                childset.SetFloat(514, 10, alpha);

                arraySet.SetItemSet(i, childset);

                // The color and child sets are disposed as soon as they are attached, while the
                // array and the outer set are kept until the action has run.
                ColorSet.Dispose();
                ColorSet = null;
                childset.Dispose();
                childset = null;
            }

            paramSet.SetItemArray(528, arraySet);
            bool result = frame.ExecuteSetAction(54748, paramSet);

            arraySet.Dispose();
            arraySet = null;
            paramSet.Dispose();
            paramSet = null;

            return result;
        }
        #endregion

        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
            {
                return false;
            }

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (null == frame)
            {
                return false;
            }

            Hnc.Controls.Widgets.GradationSlider gradientSlider = args.Sender as Hnc.Controls.Widgets.GradationSlider;
            if (null == gradientSlider)
            {
                return false;
            }

            bool result = false;
            HwordMarkerProxy marker = frame.Marker;
            HwordAppModule.SelectionType selectionType = marker.GetSelectionType();
            switch (selectionType)
            {
            case HwordAppModule.SelectionType.ST_SHAPE:
                {
                    break;
                }
            default:
                {
                    result = this.TextFillGradientBrush(gradientSlider);
                    break;
                }
            }
            return result;
        }
    }
}
