// Stand-in for HwordAppModule.ActionId of the native engine wrapper, used by Hword: the engine action ids the callers name; the numbers are free (no caller compares them with a literal).
namespace HwordAppModule
{
    public enum ActionId
    {
        CONFIG_DISPLAY,
        REPLACE_PRIVATE_INFO_FIND,
        REPLACE_PRIVATE_INFO_REPLACE,
        REPLACE_PRIVATE_INFO_REPLACE_ALL,
    }
}
