// Stand-in for Hnc.Controls.CurrentFileInfo of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class CurrentFileInfo
    {
        public string FullName { get; set; }
    }
}
