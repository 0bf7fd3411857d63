// Stand-in for HncOfficeModule.DicManagerProxy of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncOfficeModule
{
    public class DicManagerProxy
    {
        public void CloseDIC() { }
        public bool OpenDIC(object arg0) { return default(bool); }
        public string GetDicPath(string arg0) { return default(string); }
        public void GetDicList() { }
    }
}
