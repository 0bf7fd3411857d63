// Stand-in for Hnc.Controls.NetworkFileDlgType of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class NetworkFileDlgType
    {
        public object Open { get; set; }
        public object Save { get; set; }
    }
}
