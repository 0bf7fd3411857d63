// Stand-in for Hnc.Controls.Widgets.DicManager of the outside UI framework: the dictionary control's manager; a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class DicManager
    {
        private int checkState;
        public int GetEnableState() { return default(int); }
        public void SetCheckState(int arg0) { checkState = arg0; }
        public int GetCheckState() { return checkState; }
        public object GetDicList() { return default(object); }
    }
}
