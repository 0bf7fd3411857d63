/*
 * Edits three position values with spin boxes and passes them between the caller and the dialog
 * through public properties. The caller sets NumberPosition, TextPosition and AddedTextPosition
 * before the dialog opens. OnInitDialog gives each spin the same range and loads it from its
 * property. OnOK copies the spin values back into the properties, so the caller reads the results
 * from the properties after the dialog closes.
 */
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;

using Hword.Dlg;
using Hword.Util;

namespace Hword.Dlg
{
    public class FormatMultistageAllOptionDlg : ParameterSetDlg
    {
        private Spin numberPosition;

        /// <summary>
        /// Uses the same unit as the spin bounds produced by HwordUnitConverter.ConvertMilliToTwip.
        /// </summary>
        public double NumberPosition { get; set; }

        private Spin textPosition;

        public double TextPosition { get; set; }

        private Spin addedTextPosition;

        public double AddedTextPosition { get; set; }

        public FormatMultistageAllOptionDlg(Hnc.Controls.Engine engine)
            : base(engine, "hword_format_multistage_all_option_dlg.xml")
        {

        }

        protected override void OnOK()
        {
            // The values are copied before base.OnOK runs, so the properties already hold the
            // edited values when OK processing continues.
            NumberPosition = numberPosition.Value;
            TextPosition = textPosition.Value;
            AddedTextPosition = addedTextPosition.Value;

            base.OnOK();
        }

        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            numberPosition = this.Find("IDC_PosNumber") as Spin;
            if (null != numberPosition)
            {
                // All three spins share one range: -559 and 559 each passed through
                // ConvertMilliToTwip. The range is set before the initial value is assigned.
                numberPosition.Min = HwordUnitConverter.ConvertMilliToTwip(-559);
                numberPosition.Max = HwordUnitConverter.ConvertMilliToTwip(559);
                numberPosition.Value = NumberPosition;
            }

            textPosition = this.Find("IDC_PosText") as Spin;
            if (null != textPosition)
            {
                textPosition.Min = HwordUnitConverter.ConvertMilliToTwip(-559);
                textPosition.Max = HwordUnitConverter.ConvertMilliToTwip(559);
                textPosition.Value = TextPosition;
            }

            addedTextPosition = this.Find("IDC_PosAddedText") as Spin;
            if (null != addedTextPosition)
            {
                addedTextPosition.Min = HwordUnitConverter.ConvertMilliToTwip(-559);
                addedTextPosition.Max = HwordUnitConverter.ConvertMilliToTwip(559);
                addedTextPosition.Value = AddedTextPosition;
            }
        }
    }
}
