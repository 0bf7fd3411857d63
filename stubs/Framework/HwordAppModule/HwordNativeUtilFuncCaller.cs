// Stand-in for HwordAppModule.HwordNativeUtilFuncCaller of the native engine wrapper, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class HwordNativeUtilFuncCaller
    {
        public static void DecodeVfsPath(ref string strFilePath) { }
        public static uint ConvertNetfficeProtocolToUrl(string path, ref string strPath) { return default(uint); }
        public static bool IsNetfficeProtocol(string path) { return default(bool); }
    }
}
