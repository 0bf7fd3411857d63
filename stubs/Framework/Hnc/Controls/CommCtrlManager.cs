// Stand-in for Hnc.Controls.CommCtrlManager of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class CommCtrlManager
    {
        public static global::HwordAppModule.IHwordFrameSiteProxy Instance { get; set; }
    }
}
