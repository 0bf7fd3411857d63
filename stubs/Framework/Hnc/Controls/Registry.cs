// Stand-in for Hnc.Controls.Registry of the outside UI framework (a registry key opener): a plain type that opens nothing and returns neutral values.
namespace Hnc.Controls
{
    public class Registry
    {
        public enum RootKeyType
        {
            CurrentUser,
            LocalMachine,
            HKEY_CURRENT_USER,
        }

        public Registry(string path, bool writable, RootKeyType rootKey)
        {
        }

        public bool IsValid() { return false; }

        public string[] GetValueNames() { return new string[0]; }

        public object GetValue(string name) { return null; }

        public void SetValue(string name, object value) { }

        public void CreateSubKey(string path) { }

        public void Close() { }
        public void SetValue(string arg0, string lastLabel) { }
        public Registry() { }
        public Registry(string arg0, bool arg1, object hKEY_CURRENT_USER) { }
        public object HKEY_CURRENT_USER { get; set; }
    }
}
