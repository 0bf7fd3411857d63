// Stand-in for HwordAppModule.UserInfo of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class UserInfo
    {
        public static object UserInfo_Company { get; set; }
        public static object UserInfo_Manager { get; set; }
        public static object UserInfo_Name { get; set; }
    }
}
