// Stand-in for HncOfficeModule.VfsConnecterProxy of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncOfficeModule
{
    public class VfsConnecterProxy
    {
        public int ConnectPath(string filePath) { return default(int); }
    }
}
