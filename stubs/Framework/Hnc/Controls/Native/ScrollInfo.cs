// Stand-in for Hnc.Controls.Native.ScrollInfo of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Native
{
    public class ScrollInfo
    {
        public double nPos { get; set; }
        public int nMax { get; set; }
        public double nMin { get; set; }
        public int nPage { get; set; }
    }
}
