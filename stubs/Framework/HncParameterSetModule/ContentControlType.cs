// Stand-in for HncParameterSetModule.ContentControlType of the outside UI framework, used by Hword: constants the callers name.
namespace HncParameterSetModule
{
    public class ContentControlType
    {
        public const int COMBOBOX = 1;
        public const int DOCPARTLIST = 2;
        public const int CHECKBOX = 3;
        public const int RICHTEXT = 4;
        public const int PLAINTEXT = 5;
        public const int PICTURE = 6;
        public const int DROPDOWNLIST = 7;
        public const int DATEPICKER = 8;
        public const int REPEATINGSECTION = 9;
    }
}
