// Stand-in for HwordAppModule.UserInfo of the native engine wrapper: the user information items.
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
