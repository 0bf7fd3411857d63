namespace Hword.Actor
{
    /// <summary>
    /// Update flags the actors pass to the framework's Update: CF_STATUS_BAR refreshes the
    /// status bar.
    /// </summary>
    public enum Common_Params : uint
    {
        CF_STATUS_BAR,
    }
}
