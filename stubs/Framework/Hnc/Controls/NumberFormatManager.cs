// Stand-in for Hnc.Controls.NumberFormatManager of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class NumberFormatManager
    {
        public enum ObjectType
        {
            Format_CHART,
            Format_BUBBLE,
            FORMAT_LIST_POINT,
            Chart_Axis,            Chart_DataLabels,            Chart_DataSeries,            Chart_TickLabels        }
        public static void UpdateControl(global::Hnc.Controls.Manager.StringManager stringManager, string formatCode, ObjectType objType) { }
        public static global::Hnc.Controls.NumberFormatControlSet GetControlSet() { return default(global::Hnc.Controls.NumberFormatControlSet); }
        public static ObjectType objType { get; set; }
        public static bool DoAction { get; set; }
        public static string GetFormatString() { return default(string); }
        public static string GetSelectedCategoryFormatCode(int categoryIndex) { return default(string); }
        public static string ChangeCountry() { return default(string); }
    }
}
