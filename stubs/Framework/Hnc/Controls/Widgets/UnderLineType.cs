// Stand-in for Hnc.Controls.Widgets.UnderLineType of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class UnderLineType
    {
        public static global::Hnc.Controls.Widgets.UnderLineType Nothing { get; set; }
    }
}
