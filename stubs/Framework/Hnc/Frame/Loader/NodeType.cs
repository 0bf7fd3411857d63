// Stand-in for Hnc.Frame.Loader.NodeType of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Frame.Loader
{
    public class NodeType
    {
        public object Dialog { get; set; }
    }
}
