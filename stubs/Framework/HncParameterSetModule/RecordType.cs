// Stand-in for HncParameterSetModule.RecordType of the outside UI framework, used by Hword: ids and values the callers name; the numbers are free (no caller compares them with a literal).
namespace HncParameterSetModule
{
    public enum RecordType
    {
        SHT_INT32,
        SHT_FLOAT,
        SHT_BOOLEAN,
        SHT_DOUBLE,
    }
}
