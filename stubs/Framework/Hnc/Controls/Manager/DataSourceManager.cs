// Stand-in for Hnc.Controls.Manager.DataSourceManager of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Manager
{
    public class DataSourceManager
    {
    }
}
