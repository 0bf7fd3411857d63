// Stand-in for Hnc.Controls.Framework of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class Framework
    {
        public bool IsOption(string arg0) { return default(bool); }
    }
}
