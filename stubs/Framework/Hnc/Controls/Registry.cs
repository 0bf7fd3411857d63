// Stand-in for Hnc.Controls.Registry of the outside UI framework (a registry key opener), used by Hword: a plain type that opens no key; it keeps the values set on it and returns neutral values.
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

        public string[] GetValueNames() { return new System.Collections.Generic.List<string>(m_Values.Keys).ToArray(); }

        private readonly System.Collections.Generic.Dictionary<string, object> m_Values = new System.Collections.Generic.Dictionary<string, object>();

        public object GetValue(string name) { object value; return name != null && m_Values.TryGetValue(name, out value) ? value : null; }

        public void SetValue(string name, object value) { m_Values[name] = value; }

        public void CreateSubKey(string path) { }

        public void Close() { }
        public void SetValue(string arg0, string lastLabel) { SetValue(arg0, (object)lastLabel); }
        public Registry() { }
        public Registry(string arg0, bool arg1, object hKEY_CURRENT_USER) { }
    }
}
