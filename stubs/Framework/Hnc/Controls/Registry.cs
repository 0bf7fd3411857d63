// Stand-in for Hnc.Controls.Registry of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class Registry
    {
        public void SetValue(string arg0, string lastLabel) { }
        public void CreateSubKey(string arg0) { }
        public void Close() { }
        public Registry() { }
        public Registry(string arg0, bool arg1, object hKEY_CURRENT_USER) { }
        public static global::Hnc.Controls.Registry RootKeyType { get; set; }
        public object GetValue(string arg0) { return default(object); }
        public bool IsValid() { return default(bool); }
        public object HKEY_CURRENT_USER { get; set; }
    }
}
