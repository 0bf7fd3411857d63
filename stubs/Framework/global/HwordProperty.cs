// Stand-in for HwordProperty of the native engine wrapper (ids of the engine's document properties), used by Hword: a plain enum.
public enum HwordProperty
{
        eMToM,
        ThaiDistrabute,
}
