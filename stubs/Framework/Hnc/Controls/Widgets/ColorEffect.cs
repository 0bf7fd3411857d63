// Stand-in for Hnc.Controls.Widgets.ColorEffect of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class ColorEffect
    {
        public void Add(global::Hnc.Controls.Widgets.ColorEffectType arg0, float arg1) { }
        public int Count { get; set; }
    }
}
