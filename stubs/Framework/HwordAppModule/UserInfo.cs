// Stand-in for HwordAppModule.UserInfo of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class UserInfo
    {
        public static object USER_NAME { get; set; }
        public static object USER_HANTEXT { get; set; }
        public static object USER_TITLE { get; set; }
    }
}
