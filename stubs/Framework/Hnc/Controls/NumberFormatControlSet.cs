// Stand-in for Hnc.Controls.NumberFormatControlSet of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class NumberFormatControlSet
    {
        public global::Hnc.Controls.Widgets.Check checkFormatLink { get; set; }
        public global::Hnc.Controls.Widgets.Label listNegativeNumber_Label { get; set; }
        public global::Hnc.Controls.Widgets.Label editDecimalPlace_Label { get; set; }
        public global::Hnc.Controls.Widgets.Label comboCountry_Label { get; set; }
        public global::Hnc.Controls.Widgets.Label comboPreset_Label { get; set; }
        public global::Hnc.Controls.Widgets.Label comboSymbol_Label { get; set; }
        public global::Hnc.Controls.Widgets.Edit editFormatCode { get; set; }
        public global::Hnc.Controls.Widgets.Combo comboCountry { get; set; }
        public global::Hnc.Controls.Widgets.Combo comboPreset { get; set; }
        public global::Hnc.Controls.Widgets.Combo comboSymbol { get; set; }
        public global::Hnc.Controls.Widgets.List listNegativeNumber { get; set; }
        public global::Hnc.Controls.Widgets.Check checkUnitComma { get; set; }
        public global::Hnc.Controls.Widgets.Edit editDecimalPlace { get; set; }
        public global::Hnc.Controls.Widgets.Combo comboCategory { get; set; }
    }
}
