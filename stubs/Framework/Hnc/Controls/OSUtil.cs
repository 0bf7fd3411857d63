// Stand-in for Hnc.Controls.OSUtil of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class OSUtil
    {
        public static string[] ReadOpenMemoryMappedFile(string appName, string versionName, long threadId) { return default(string[]); }
        public static void CreateOpenMemoryMappedFile(string appName, string versionName, string[] commandline, ref long threadId) { }
        public static bool OpenMutex(string appMutexNameWithPath, ref global::System.Threading.Mutex appMutex) { return default(bool); }
        public static uint AddUACWindowMessageFilter(uint arg0) { return default(uint); }
    }
}
