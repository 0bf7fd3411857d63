// Stand-in for HwordAppModule.HwordUIImageManager of the native engine wrapper, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class HwordUIImageManager
    {
        public int GetPresetItemCount(int itemType) { return default(int); }
        public bool IsResetOwnerDraw(int actionID, int groupIndex, int itemIndex, int ctrlId) { return default(bool); }
        public global::System.IntPtr GetDrawItem(int actionID, int groupIndex, int itemIndex, int imageWidth, int imageHeight, int ctrlID) { return default(global::System.IntPtr); }
        public void Clean() { }
    }
}
