// Stand-in for HncOfficeModule.ClipboardManagerProxy of the outside UI framework, used by Hword: the office clipboard; a plain type that returns neutral values (an empty clipboard).
namespace HncOfficeModule
{
    public class ClipboardManagerProxy
    {
        private static readonly ClipboardManagerProxy instance = new ClipboardManagerProxy();
        public static ClipboardManagerProxy GetInstance() { return instance; }
        public int GetItemCount() { return default(int); }
        public void OpenItem(int nSelectIndex) { }
        public void DeleteAllItems() { }
        public void DeleteItem(int nSelectIndex) { }
    }
}
