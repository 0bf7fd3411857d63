// Stand-in for Hnc.Controls.Manager.UpdaterManager of the outside UI framework, used by Hword: holds the registered updater factory.
namespace Hnc.Controls.Manager
{
    public class UpdaterManager
    {
        public global::Hnc.Controls.UpdaterFactory UpdaterFactory { get; set; }
    }
}
