// Stand-in for Hnc.Frame.Loader.UxXmlLoader of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Frame.Loader
{
    public class UxXmlLoader
    {
        public static global::Hnc.Frame.Loader.NodeType NodeType { get; set; }
        public void RegisterWorkspaceItemFactory(global::Hnc.Controls.Views.IWorkspaceItemFactory arg0) { }
        public void Register(object dialog, string arg1, global::Hnc.Frame.Loader.ViewLoader arg2) { }
    }
}
