// Stand-in for Hnc.Office.AssetFileInfo of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office
{
    public class AssetFileInfo
    {
    }
}
