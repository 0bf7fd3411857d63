// Stand-in for HwordAppModule.EValue of the native engine wrapper, used by Hword: ids and values the callers name; the numbers are free (no caller compares them with a literal).
namespace HwordAppModule
{
    public enum EValue
    {
        MwSomeDeleteCell,
        MwDeleteCol,
        MwDeleteRow,
        MwDeleteTable,
        MwInsertTable,
        MwTextToTable,
    }
}
