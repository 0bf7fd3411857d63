/*
 * Manages the gradient-editing tabs of an object property workspace. The nested GradientControlSet
 * keeps one tab's controls together and handles their events, so the gradation slider, the stop
 * combo and the detail controls for position, color and transparency stay on the same gradient
 * stop. OnInitialized creates the sets, has InitControls fill the fill, outline and text sets from
 * the tabs with those ids, and then subscribes each set's own handlers to its controls. Edits read
 * a stop from GetGradientStops, change it, write it back into that array, and then pass the slider
 * to HwordApp.ActorManager.Run. Update is skipped while the workspace is not visible.
 */
using System;
using System.Windows;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using static Hnc.Controls.AttrType;
using HncParameterSetModule;

namespace Hword.Dlg
{
    partial class ObjectPropertyWS : WorkspaceItem
    {
        public partial class GradientControlSet
        {
            /// <summary>
            /// InitControls assigns these references from one tab. The handlers below dereference
            /// them without null checks, so each one must be found.
            /// </summary>
            public GradationSlider gradationSlider;
            public Combo gradientStopsCombo;
            public Spin gradientPositionSpin;
            public ColorButton gradientColorButton;
            public ColorPicker gradientColorPicker;
            public Slider gradientTransparancySlider;
            public Spin gradientTransparancySpin;
            public Button gradientAddStop;
            public Button gradientDeleteStop;

            /// <summary>
            /// Shows the stop at stopIndex in the detail controls. The index must fall within the
            /// array from GetGradientStops, or the indexing throws.
            /// </summary>
            void UpdateControls(int stopIndex)
            {
                GradientStopData[] gradientStops = gradationSlider.GetGradientStops();

                GradientStopData stopData = gradientStops[stopIndex];

                // The offset is shown as a percentage, so an offset of 0.25 appears as 25 in the
                // spin.
                gradientPositionSpin.Value = stopData.Offset * 100;
                gradientColorButton.ColorInfo = stopData.ColorInfo;
                gradientColorPicker.CurrentColor = stopData.ColorInfo;
                gradientTransparancySlider.Value = stopData.Alpha;
                // The spin copies the slider's value rather than stopData.Alpha, so the two
                // controls show the same number.
                gradientTransparancySpin.Value = gradientTransparancySlider.Value;
            }

            /// <summary>
            /// When a stop is picked on the slider, the combo gets the same index, which keeps the
            /// combo entries in step with the slider's stop order.
            /// </summary>
            public void gradationSlider_SelectionChanged(object sender, RoutedEventArgs e)
            {
                gradientStopsCombo.SelectedIndex = gradationSlider.GetSelectedGradientStopIndex();
                UpdateControls(gradationSlider.GetSelectedGradientStopIndex());
            }

            /// <summary>
            /// Handles the opposite direction: a combo choice selects the same stop on the slider
            /// and then refreshes the detail controls.
            /// </summary>
            public void gradientStopsCombo_Commanding(object sender, EventArgs e)
            {
                gradationSlider.SetSelectedGradientStopIndex(gradientStopsCombo.SelectedIndex);
                UpdateControls(gradientStopsCombo.SelectedIndex);
            }

            /// <summary>
            /// Writes the picked color into the stop chosen in the combo. It relies on the combo
            /// and slider agreeing on the selected index, which the two handlers above maintain.
            /// </summary>
            public void gradientColorPicker_CurrentColorChanged(object sender, EventArgs e)
            {
                ColorInfo colorInfo = gradientColorPicker.CurrentColor;

                int index = gradientStopsCombo.SelectedIndex;
                GradientStopData[] gradientStops = gradationSlider.GetGradientStops();

                GradientStopData stopData = gradientStops[index];
                stopData.ColorInfo = colorInfo;
                // The changed copy is stored back at the same index of the array returned by
                // GetGradientStops.
                gradientStops[index] = stopData;

                HwordApp.ActorManager.Run(gradationSlider, null);
            }

            /// <summary>
            /// Converts the slider value to float and stores it as the selected stop's Alpha, so a
            /// value of 0.5 becomes 0.5f. The transparency spin is not touched here.
            /// </summary>
            public void gradientTransparancySlider_Commanding(object sender, EventArgs e)
            {
                double value = gradientTransparancySlider.Value;
                int index = gradientStopsCombo.SelectedIndex;
                GradientStopData[] gradientStops = gradationSlider.GetGradientStops();

                GradientStopData stopData = gradientStops[index];
                stopData.Alpha = (float)value;
                gradientStops[index] = stopData;

                HwordApp.ActorManager.Run(gradationSlider, null);
            }

            public void gradientAddStopButton_Commanding(object sender, EventArgs e)
            {
                // Acts only when the event comes from a Button, then adds a stop on the slider and
                // passes the slider to the actor manager.
                if (sender is Button)
                {
                    gradationSlider.AddGradientStop();
                    HwordApp.ActorManager.Run(gradationSlider, null);
                }
            }

            public void gradientDeleteStopButton_Commanding(object sender, EventArgs e)
            {
                if (sender is Button)
                {
                    // Leaves it to the slider's RemoveGradientStop to decide which stop is
                    // removed. The selection and detail controls are not refreshed here.
                    gradationSlider.RemoveGradientStop();
                    HwordApp.ActorManager.Run(gradationSlider, null);
                }
            }
        }

        /// <summary>
        /// Each field holds the control set for one gradient tab. OnInitialized creates all four
        /// sets, so none of these fields is null after initialization.
        /// </summary>
        GradientControlSet m_FillGradientControlSet;
        GradientControlSet m_OutlineGradientControlSet;
        GradientControlSet m_TextGradientControlSet;
        GradientControlSet m_TextOutlineGradientControlSet;

        public ObjectPropertyWS()
            : base(HwordApp.ControlEngine)
        {
            // The controls are located by id, so the lookup waits for the Initialized event
            // instead of running in the constructor.
            this.Initialized += new EventHandler(OnInitialized);
        }

        /// <summary>
        /// Every gradient tab uses the same control ids, so only the tab's Id decides which set
        /// receives the controls. A tab with any other id stores nothing, and because each lookup
        /// uses an "as" cast, a missing or wrongly typed control is stored as null.
        /// </summary>
        void InitControls(TabItem tabItem)
        {
            GradationSlider gradationSlider = tabItem.Find("IDC_GradationSlider", true) as GradationSlider;
            Combo gradientStopsCombo = tabItem.Find("IDC_GradationStopsCombo", true) as Combo;
            Spin gradientPositionSpin = tabItem.Find("IDC_GradationPosition", true) as Spin;
            ColorButton gradientColorButton = tabItem.Find("IDC_GradationStopColor", true) as ColorButton;
            ColorPicker gradientColorPicker = tabItem.Find("IDC_GradationStopColorPicker", true) as ColorPicker;
            Slider gradientTransparancySlider = tabItem.Find("IDC_GradientStopTransparencySlider", true) as Slider;
            Spin gradientTransparancySpin = tabItem.Find("IDC_GradientStopTransparencySpin", true) as Spin;
            Button gradientAddStop = tabItem.Find("IDC_GradationAddStop", true) as Button;
            Button gradientDeleteStop = tabItem.Find("IDC_GradationDeleteStop", true) as Button;

            if (tabItem.Id == "IDC_FillGradationTabItem")
            {
                m_FillGradientControlSet.gradationSlider = gradationSlider;
                m_FillGradientControlSet.gradientStopsCombo = gradientStopsCombo;
                m_FillGradientControlSet.gradientPositionSpin = gradientPositionSpin;
                m_FillGradientControlSet.gradientColorButton = gradientColorButton;
                m_FillGradientControlSet.gradientColorPicker = gradientColorPicker;
                m_FillGradientControlSet.gradientTransparancySlider = gradientTransparancySlider;
                m_FillGradientControlSet.gradientTransparancySpin = gradientTransparancySpin;
                m_FillGradientControlSet.gradientAddStop = gradientAddStop;
                m_FillGradientControlSet.gradientDeleteStop = gradientDeleteStop;
            }

            if (tabItem.Id == "IDC_OutlineGradationTabItem")
            {
                m_OutlineGradientControlSet.gradationSlider = gradationSlider;
                m_OutlineGradientControlSet.gradientStopsCombo = gradientStopsCombo;
                m_OutlineGradientControlSet.gradientPositionSpin = gradientPositionSpin;
                m_OutlineGradientControlSet.gradientColorButton = gradientColorButton;
                m_OutlineGradientControlSet.gradientColorPicker = gradientColorPicker;
                m_OutlineGradientControlSet.gradientTransparancySlider = gradientTransparancySlider;
                m_OutlineGradientControlSet.gradientTransparancySpin = gradientTransparancySpin;
                m_OutlineGradientControlSet.gradientAddStop = gradientAddStop;
                m_OutlineGradientControlSet.gradientDeleteStop = gradientDeleteStop;
            }

            if (tabItem.Id == "IDC_TextGradationTabItem")
            {
                m_TextGradientControlSet.gradationSlider = gradationSlider;
                m_TextGradientControlSet.gradientStopsCombo = gradientStopsCombo;
                m_TextGradientControlSet.gradientPositionSpin = gradientPositionSpin;
                m_TextGradientControlSet.gradientColorButton = gradientColorButton;
                m_TextGradientControlSet.gradientColorPicker = gradientColorPicker;
                m_TextGradientControlSet.gradientTransparancySlider = gradientTransparancySlider;
                m_TextGradientControlSet.gradientTransparancySpin = gradientTransparancySpin;
                m_TextGradientControlSet.gradientAddStop = gradientAddStop;
                m_TextGradientControlSet.gradientDeleteStop = gradientDeleteStop;
            }

            if (tabItem.Id == "IDC_TextOutlineGradationTabItem")
            {
                m_TextOutlineGradientControlSet.gradationSlider = gradationSlider;
                m_TextOutlineGradientControlSet.gradientStopsCombo = gradientStopsCombo;
                m_TextOutlineGradientControlSet.gradientPositionSpin = gradientPositionSpin;
                m_TextOutlineGradientControlSet.gradientColorButton = gradientColorButton;
                m_TextOutlineGradientControlSet.gradientColorPicker = gradientColorPicker;
                m_TextOutlineGradientControlSet.gradientTransparancySlider = gradientTransparancySlider;
                m_TextOutlineGradientControlSet.gradientTransparancySpin = gradientTransparancySpin;
                m_TextOutlineGradientControlSet.gradientAddStop = gradientAddStop;
                m_TextOutlineGradientControlSet.gradientDeleteStop = gradientDeleteStop;
            }
        }

        void OnInitialized(object sender, EventArgs e)
        {
            // The sets must exist before InitControls runs, because InitControls assigns into
            // their fields.
            m_FillGradientControlSet = new GradientControlSet();
            m_OutlineGradientControlSet = new GradientControlSet();
            m_TextGradientControlSet = new GradientControlSet();
            m_TextOutlineGradientControlSet = new GradientControlSet();

            // A tab that is not found arrives as null, and the Find call inside InitControls then
            // throws.
            TabItem fillGradientTabItem = Find("IDC_FillGradationTabItem", true) as TabItem;
            InitControls(fillGradientTabItem);

            TabItem outlineGradeintTabItem = Find("IDC_OutlineGradationTabItem", true) as TabItem;
            InitControls(outlineGradeintTabItem);

            TabItem textGradientTabItem = Find("IDC_TextGradationTabItem", true) as TabItem;
            InitControls(textGradientTabItem);

            // Each set subscribes its own instance handlers, so events from one tab only read and
            // change that tab's controls. If a control was not found, the subscription throws.
            m_FillGradientControlSet.gradationSlider.SelectionChanged += m_FillGradientControlSet.gradationSlider_SelectionChanged;
            m_FillGradientControlSet.gradientStopsCombo.Commanding += m_FillGradientControlSet.gradientStopsCombo_Commanding;
            m_FillGradientControlSet.gradientPositionSpin.Commanding += m_FillGradientControlSet.gradientPositionSpin_Commanding;
            m_FillGradientControlSet.gradientColorPicker.CurrentColorChanged += m_FillGradientControlSet.gradientColorPicker_CurrentColorChanged;
            m_FillGradientControlSet.gradientTransparancySlider.Commanding += m_FillGradientControlSet.gradientTransparancySlider_Commanding;
            m_FillGradientControlSet.gradientTransparancySpin.Commanding += m_FillGradientControlSet.gradientTransparancySpin_Commanding;
            m_FillGradientControlSet.gradientAddStop.Commanding += m_FillGradientControlSet.gradientAddStopButton_Commanding;
            m_FillGradientControlSet.gradientDeleteStop.Commanding += m_FillGradientControlSet.gradientDeleteStopButton_Commanding;

            m_OutlineGradientControlSet.gradationSlider.SelectionChanged += m_OutlineGradientControlSet.gradationSlider_SelectionChanged;
            m_OutlineGradientControlSet.gradientStopsCombo.Commanding += m_OutlineGradientControlSet.gradientStopsCombo_Commanding;
            m_OutlineGradientControlSet.gradientPositionSpin.Commanding += m_OutlineGradientControlSet.gradientPositionSpin_Commanding;
            m_OutlineGradientControlSet.gradientColorPicker.CurrentColorChanged += m_OutlineGradientControlSet.gradientColorPicker_CurrentColorChanged;
            m_OutlineGradientControlSet.gradientTransparancySlider.Commanding += m_OutlineGradientControlSet.gradientTransparancySlider_Commanding;
            m_OutlineGradientControlSet.gradientTransparancySpin.Commanding += m_OutlineGradientControlSet.gradientTransparancySpin_Commanding;
            m_OutlineGradientControlSet.gradientAddStop.Commanding += m_OutlineGradientControlSet.gradientAddStopButton_Commanding;
            m_OutlineGradientControlSet.gradientDeleteStop.Commanding += m_OutlineGradientControlSet.gradientDeleteStopButton_Commanding;

            m_TextGradientControlSet.gradationSlider.SelectionChanged += m_TextGradientControlSet.gradationSlider_SelectionChanged;
            m_TextGradientControlSet.gradientStopsCombo.Commanding += m_TextGradientControlSet.gradientStopsCombo_Commanding;
            m_TextGradientControlSet.gradientPositionSpin.Commanding += m_TextGradientControlSet.gradientPositionSpin_Commanding;
            m_TextGradientControlSet.gradientColorPicker.CurrentColorChanged += m_TextGradientControlSet.gradientColorPicker_CurrentColorChanged;
            m_TextGradientControlSet.gradientTransparancySlider.Commanding += m_TextGradientControlSet.gradientTransparancySlider_Commanding;
            m_TextGradientControlSet.gradientTransparancySpin.Commanding += m_TextGradientControlSet.gradientTransparancySpin_Commanding;
            m_TextGradientControlSet.gradientAddStop.Commanding += m_TextGradientControlSet.gradientAddStopButton_Commanding;
            m_TextGradientControlSet.gradientDeleteStop.Commanding += m_TextGradientControlSet.gradientDeleteStopButton_Commanding;
        }

        public override void Update(int flag)
        {
            // A hidden workspace returns here and skips base.Update entirely.
            if (Visibility != Hnc.Controls.AttrType.Visibility.Visible)
                return;
            base.Update(flag);
        }
    }
}
