using System;
using Hnc.Controls.Widgets;

namespace Hword.Dlg
{
    partial class ObjectPropertyWS
    {
        public partial class GradientControlSet
        {
            /// <summary>
            /// The spin shows the stop's offset as a percentage, so its value is divided by 100
            /// before it is written back, the reverse of UpdateControls.
            /// </summary>
            public void gradientPositionSpin_Commanding(object sender, EventArgs e)
            {
                int index = gradientStopsCombo.SelectedIndex;
                GradientStopData[] gradientStops = gradationSlider.GetGradientStops();

                GradientStopData stopData = gradientStops[index];
                stopData.Offset = (float)(gradientPositionSpin.Value / 100);
                gradientStops[index] = stopData;

                HwordApp.ActorManager.Run(gradationSlider, null);
            }

            /// <summary>
            /// Same as the transparency slider: the spin's value becomes the stop's alpha, and the
            /// slider is moved along so both controls agree.
            /// </summary>
            public void gradientTransparancySpin_Commanding(object sender, EventArgs e)
            {
                double value = gradientTransparancySpin.Value;
                int index = gradientStopsCombo.SelectedIndex;
                GradientStopData[] gradientStops = gradationSlider.GetGradientStops();

                GradientStopData stopData = gradientStops[index];
                stopData.Alpha = (float)value;
                gradientStops[index] = stopData;
                gradientTransparancySlider.Value = value;

                HwordApp.ActorManager.Run(gradationSlider, null);
            }
        }
    }
}
