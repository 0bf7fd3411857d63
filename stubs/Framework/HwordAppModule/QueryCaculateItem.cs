// Stand-in for HwordAppModule.QueryCaculateItem of the native engine wrapper, used by Hword: ids and values the callers name; the numbers are free (no caller compares them with a literal).
namespace HwordAppModule
{
    public enum QueryCaculateItem
    {
        AP_Int,
        AP_Point,
        AP_Alpha,
    }
}
