// Stand-in for Hnc.Controls.Native.UnitType of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Native
{
    public class UnitType
    {
        public static global::Hnc.Controls.Native.UnitType T { get; set; }
    }
}
