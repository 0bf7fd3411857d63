// Stand-in for HwordAppModule.HwordSmartTagManager of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class HwordSmartTagManager
    {
        public static global::HwordAppModule.HwordSmartTagManager Inst { get; set; }
        public void CloseSmartTag(global::System.IntPtr arg0, bool arg1) { }
        public void UpdateSmartTagPos(global::System.IntPtr arg0, bool arg1) { }
        public void Show(global::System.IntPtr arg0, System.Enum mimeType) { }
        public enum SmartTagActorStep
        {
            None,
            Undo,
        }
        public SmartTagActorStep RunSmartTagActor { get; set; }
        public System.Enum LastPasteMimeType { get; set; }
    }
}
