// Stand-in for Hnc.Controls.SpinCombo of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class SpinCombo : global::Hnc.Controls.Widgets.Combo
    {
        public int SelectedIndex { get; set; }
        public double Value { get; set; }
        public event System.EventHandler<global::System.EventArgs> Commanding;
        public bool IsPopupUnitPoint { get; set; }
        public int Max { get; set; }
        public int Min { get; set; }
    }
}
