// Stand-in for HncOfficeModule.VfsConnecterProxy of the outside UI framework, used by Hword: no other program holds a file, so
// every path connects (1, the engine's non-zero answer for a connected path).
namespace HncOfficeModule
{
    public class VfsConnecterProxy
    {
        public int ConnectPath(string filePath) { return 1; }
    }
}
