// Stand-in for Hnc.Controls.Manager.StringManager of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Manager
{
    public class StringManager
    {
        public string GetFormatString(string key, params object[] args) { return default(string); }
        public string AppName { get; set; }
        public string GetString(string arg0) { return default(string); }
        public string GetString(string arg0, bool arg1) { return default(string); }
    }
}
