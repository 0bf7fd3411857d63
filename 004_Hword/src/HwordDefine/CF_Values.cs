namespace HwordDefine
{
    /// <summary>
    /// Standard clipboard formats; the values are the system's CF_ values.
    /// </summary>
    public enum CF_Values
    {
        CF_TEXT = 1,
        CF_BITMAP = 2,
        CF_DIB = 8,
        CF_UNICODETEXT = 13,
    }
}
