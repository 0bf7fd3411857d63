// Stand-in for Hnc.Office.Util.IniManager of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Util
{
    public class IniManager
    {
        public string GetValue(string arg0, string arg1, string arg2, string key, bool arg4) { return default(string); }
        public void SetValue(string arg0, string arg1, string arg2, string key, string arg4, bool arg5) { }
        public string GetElement(string arg0, string section, string element, int index, bool arg4) { return default(string); }
        public int GetElementCount(string arg0, string section, string element, bool arg3) { return default(int); }
        public void AddData(string arg0, string section, object arg2, bool arg3) { }
        public void Clear(string arg0, string section, string element, bool arg3) { }
    }
}
