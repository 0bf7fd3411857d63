// Stand-in for HncParameterSetModule.ContentControlType of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncParameterSetModule
{
    public class ContentControlType
    {
        public static int COMBOBOX { get; set; }
        public static int DOCPARTLIST { get; set; }
        public static int CHECKBOX { get; set; }
        public static int RICHTEXT { get; set; }
        public static int PLAINTEXT { get; set; }
        public static int PICTURE { get; set; }
        public static int DROPDOWNLIST { get; set; }
        public static int DATEPICKER { get; set; }
        public static int REPEATINGSECTION { get; set; }
    }
}
