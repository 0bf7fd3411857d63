// Stand-in for HwordAppModule.UserInfo of the native engine wrapper, used by Hword: the user information items.
namespace HwordAppModule
{
    public enum UserInfo
    {
        UserInfo_Company,
        UserInfo_Manager,
        UserInfo_Name,
        USER_TITLE,
        USER_HANTEXT,
        USER_NAME,
    }
}
