// Stand-in for Hnc.Controls.Native.EditView of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Native
{
    public class EditView
    {
        public static global::Hnc.Controls.Widgets.Button Children { get; set; }
        public static global::HwordAppModule.HwordViewHost Content { get; set; }
    }
}
