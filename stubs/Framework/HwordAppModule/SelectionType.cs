// Stand-in for HwordAppModule.SelectionType of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class SelectionType
    {
        public static global::HwordAppModule.SelectionType ObjectVideo { get; set; }
        public static global::HwordAppModule.SelectionType ObjectOLE { get; set; }
        public static global::HwordAppModule.SelectionType SELECTION_OBJECT { get; set; }
    }
}
