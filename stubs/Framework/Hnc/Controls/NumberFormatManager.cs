// Stand-in for Hnc.Controls.NumberFormatManager of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class NumberFormatManager
    {
        public enum ObjectType
        {
            Format_CHART,
            Format_BUBBLE,
            FORMAT_LIST_POINT,
        }
        public static void UpdateControl(global::Hnc.Controls.Manager.StringManager stringManager, string formatCode, ObjectType objType) { }
        public static global::Hnc.Controls.NumberFormatControlSet GetControlSet() { return default(global::Hnc.Controls.NumberFormatControlSet); }
    }
}
